/*
 * Declares selectable integrator methods, with AUTO at zero, and a set of return status codes in
 * which OK is zero.
 */
#pragma warning disable 1591 // documentation

namespace Privilor {
public enum IntegratorMethod
{
	AUTO = 0,
	FORWARD_EULER = 1,
	CVODE_BDF = 2,
	RADAU5 = 3,
	LSODE_BDF = 4,
	LSODE_ADAMS = 5,
	LSODA = 6,
	DASPK = 7,
	IDA = 8,
	DOPRI5 = 9,
	DOPRI853 = 10,
	CVODE_ADAMS = 11,
	TRAP_INLINED = 12,
	EULER_INLINED = 13
};

public enum ReturnCode
{
	OK = 0,
	/// <summary>
	/// Every failure code is negative, so any value below zero marks a failure.
	/// </summary>
	ERROR = -1,
	OUT_OF_MEMORY = -2,
	WORKSPACE_NOT_FOUND = -3,
	CLASS_NOT_FOUND = -4,
	INSTANTIATION_FAILED = -5,
	ONLY_JIT_COMPILATION_ALLOWED = -6,
	MODELGUIDS_NOT_IDENTICAL = -7
};

}  // namespace Privilor
