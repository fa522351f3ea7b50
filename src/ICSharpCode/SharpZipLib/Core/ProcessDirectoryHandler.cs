namespace ICSharpCode.SharpZipLib.Core
{	
	/// <summary>
	/// Function to perform additional checking when scanning.
	/// </summary>
	/// <param name="sender">The source of this event.</param>
	/// <param name="e">Event arguments.</param>
	public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);
}
