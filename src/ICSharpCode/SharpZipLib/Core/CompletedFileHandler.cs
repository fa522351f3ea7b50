using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Delegate advising that a file has been completly processed.
	/// </summary>
	public delegate void CompletedFileHandler(object sender, ScanEventArgs e);
}
