namespace GalriVia
{
    /// <summary>
    /// Angle units of dimensions: degrees or radians (_eeb_).
    /// </summary>
    public enum _f32c3_
    {
        Degree = 0,
        _eeb_ = 1,
    }
}
