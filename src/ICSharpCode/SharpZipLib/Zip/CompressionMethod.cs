namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Defines internal values for Zip Compression methods.
	/// </summary>
	/// <remarks>These values are used to specify the <see cref="ZipOutputStream.SetMethod">compression method</see> to use when creating Zip entries.
	/// Not all methods are supported by this library.</remarks>
	public enum CompressionMethod
	{
		/// <summary>
		/// Compression method for uncompressed Zip entries
		/// </summary>
		Stored = 0,
        
		/// <summary>
		/// Compression using the Deflate algorithm 	 
		/// </summary>
		Deflated = 8,
        
		/// <summary>
		/// Compression using Deflate64(tm)
		/// </summary>
		Deflate64 = 9,

		/// <summary>
		/// Compression using the BZip2 algorithm, natively this is not supported.
        /// but can be added via a third party library: <see href="http://www.icsharpcode.net/OpenSource/SharpZipLib/"/>
		/// </summary>
		BZip2 = 11,
        
		/// <summary>
		/// WinZip AES encryption method.
		/// </summary>
		WinZipAES = 99
	}
}
