namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Defines how System.ZipFile's operate internally during modification.
	/// </summary>
	public enum FileUpdateMode 
	{
		/// <summary>
		/// Perform all updates safely.  Makes a copy of archive before altering it.
		/// </summary>
		Safe,

		/// <summary>
		/// Perform all updates directly to archive.  No working copy is made.
		/// </summary>
		Direct
	}
}
