using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalriVia
{
	/// <summary>
	/// 单词查询引擎
	/// </summary>
	public partial class DictionaryEngine : IDisposable
	{
		#region 常量
		private string[] Dictionary;
		private string[] _Dirs;
		private BackgroundWorker _BW;
		/// <summary>
		/// How many cached lookup blocks are kept at once.
		/// </summary>
		private const int BlockCount = 8;
		private const int HashSize = 64013;
		/// <summary>
		/// DictionaryBlock is a struct, so Counter must be changed through _Blocks[i] itself;
		/// changing a copy held in a local variable leaves the array entry untouched.
		/// </summary>
		private DictionaryBlock[] _Blocks;
		#endregion
		/// <summary>
		/// 查找缓冲区
		/// </summary>
		private struct DictionaryBlock
		{
			/// <summary>
			/// 起始字符
			/// </summary>
			public char CharBgn;
			/// <summary>
			/// 终止字符
			/// </summary>
			public char CharEnd;
			/// <summary>
			/// 使用频率统计
			/// </summary>
			public int Counter;

			/// <summary>
			/// 查找数据
			/// </summary>
			public List<string[]> Block;
		}

		public void Dispose()
		{
			if (_BW != null)
				_BW.Dispose();
			_BW = null;
			_Blocks = null;
		}
	}
}
