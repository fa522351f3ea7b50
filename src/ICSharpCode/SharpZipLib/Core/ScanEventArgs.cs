using System;

namespace ICSharpCode.SharpZipLib.Core
{	
	/// <summary>
	/// Event arguments for scanning.
	/// </summary>
	public class ScanEventArgs : EventArgs
	{	
		/// <summary>
		/// Initialise a new instance of <see cref="ScanEventArgs"></see>.
		/// </summary>
		/// <param name="name">The file or directory name.</param>
		public ScanEventArgs(string name) {
			name_ = name;
		}
		
		/// <summary>
		/// The file or directory name for this event.
		/// </summary>
		public string Name {
			get { return name_; }
		}

		/// <summary>
		/// Get set a value indicating if scanning should continue or not.
		/// </summary>
		public bool ContinueRunning {
			get { return continueRunning_; }
			set { continueRunning_ = value; }
		}

		readonly string name_;
		/// <summary>
		/// Starts true. A handler sets it to false to ask for scanning to stop.
		/// </summary>
		bool continueRunning_ = true;
	}
	
	/// <summary>
	/// Delegate invoked during processing of files or directories
	/// </summary>
	public delegate void ProcessFileHandler(object sender, ScanEventArgs e);
}
