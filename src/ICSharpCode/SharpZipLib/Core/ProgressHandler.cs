using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Event arguments for progress update events.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Initialise a new instance of <see cref="ProgressEventArgs"></see>.
		/// </summary>
		/// <param name="name">The file or directory name.</param>
		/// <param name="processed">The number of bytes processed so far</param>
		/// <param name="target">The total number of bytes to process, 0 if not known</param>
		public ProgressEventArgs(string name, long processed, long target)
		{
			name_ = name;
			processed_ = processed;
			target_ = target;
		}


		/// <summary>
		/// The name for this event if available.
		/// </summary>
		public string Name {
			get { return name_; }
		}

		/// <summary>
		/// Get set a value indicating wether scanning should continue.
		/// </summary>
		public bool ContinueRunning {
			get { return continueRunning_; }
			set { continueRunning_ = value; }
		}

		/// <summary>
		/// Get a percentage representing how much of the <see cref="Target"></see> has been processed
		/// </summary>
		/// <value>0.0 to 100.0 percent; 0 if target is not known.</value>
		public float PercentComplete {
			get {
				// A target of zero or less means the total is unknown, so this returns 0 rather
				// than dividing by it. Example: 250 of 1000 gives 25.0. Processed is not clamped,
				// so 1500 of 1000 gives 150.
				return target_ <= 0 ? 0.0f : (float)processed_ * 100.0f / target_;
			}
		}
/// <summary>
		/// The number of bytes processed so far
		/// </summary>
		public long Processed {
			get { return processed_; }
		}
		
		/// <summary>
		/// The number of bytes to process.
		/// </summary>
		/// <remarks>Target may be 0 or negative if the value isnt known.</remarks>
		public long Target {
			get { return target_; }
		}

		readonly string name_;
		readonly long processed_;
		readonly long target_;
		/// <summary>
		/// Starts true, so a handler that ignores the flag lets processing carry on.
		/// </summary>
		bool continueRunning_ = true;
	}
	
	/// <summary>
	/// Delegate invoked during processing of files or directories
	/// </summary>
	public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
