using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Event arguments containing directory information.
	/// </summary>
	public class DirectoryEventArgs : EventArgs
	{
		/// <summary>
		/// Initialise a new instance of <see cref="DirectoryEventArgs"></see>.
		/// </summary>
		/// <param name="name">The name of the directory.</param>
		/// <param name="continueRunning">Indicates whether scanning should continue or not.</param>
		public DirectoryEventArgs(string name, bool continueRunning)
		{
			name_ = name;
			// The starting ContinueRunning value comes from the caller rather than a default, so a
			// scan can raise the event already marked as stopping.
			continueRunning_ = continueRunning;
		}

		/// <summary>
		/// Gets the name of the directory.
		/// </summary>
		public string Name
		{
			get { return name_; }
		}

		/// <summary>
		/// Gets a value indicating whether actions should continue.
		/// </summary>
		public bool ContinueRunning
		{
			get  { return continueRunning_; }
			set { continueRunning_ = value; }
		}

		/// <summary>
		/// Only ContinueRunning is writable, so it is the one way a handler can send a decision
		/// back.
		/// </summary>
		readonly string name_;
		bool continueRunning_;
	}

	/// <summary>
	/// Arguments passed when scan failures are detected.
	/// </summary>
	public class ScanFailureEventArgs : EventArgs
	{
		/// <summary>
		/// Initialise a new instance of <see cref="ScanFailureEventArgs"></see>
		/// </summary>
		/// <param name="name">The name to apply.</param>
		/// <param name="e">The exception to use.</param>
		public ScanFailureEventArgs(string name, Exception e)
		{
			name_ = name;
			exception_ = e;
			// Failures default to continuing. A handler must set ContinueRunning to false to stop
			// after an error.
			continueRunning_ = true;
		}

		/// <summary>
		/// The applicable name.
		/// </summary>
		public string Name
		{
			get { return name_; }
		}

		/// <summary>
		/// The applicable exception.
		/// </summary>
		public Exception Exception
		{
			get { return exception_; }
		}

		/// <summary>
		/// Get / set a value indicating wether scanning should continue.
		/// </summary>
		public bool ContinueRunning
		{
			get { return continueRunning_; }
			set { continueRunning_ = value; }
		}

		readonly string name_;
		readonly Exception exception_;
		bool continueRunning_;
	}

	/// <summary>
	/// Delegate invoked when a directory failure is detected.
	/// </summary>
	public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

	/// <summary>
	/// Delegate invoked when a file failure is detected.
	/// </summary>
	public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);
}
