/*
 * Wraps a memory or file stream as a read-only Stream that counts the bytes read and raises events
 * as reading goes on. Each Read forwards to the inner stream, adds the returned count to a running
 * total, raises ProgressChanged with the total and length, and raises ProcessCompleted once, when
 * the total first equals the length taken at construction. It reports that it cannot seek or
 * write, and Write and SetLength throw.
 */
using System;
using System.IO;

namespace EvraTo.Contracts.Custom.Document
{
	public class ProgressStream : Stream
	{
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		public event EventHandler<ProcessCompletedEventArgs> ProcessCompleted;
		private readonly Stream _file;
		/// <summary>
		/// Fixed at construction from the inner stream's Length; GetProgress rereads the inner
		/// length instead.
		/// </summary>
		private readonly long _length;
		/// <summary>
		/// Running count of bytes returned by Read; only Read changes it.
		/// </summary>
		private long _bytesRead;
		/// <summary>
		/// Set after ProcessCompleted fires, so that event is raised at most once.
		/// </summary>
		private bool _processCompleted;
		public ProgressStream(MemoryStream memoryStream)
		{
			_file = memoryStream;
			_length = _file.Length;
			_bytesRead = 0;

			if (ProgressChanged != null)
			{
				ProgressChanged(this, new ProgressChangedEventArgs(_bytesRead, _length));
			}
		}
		public ProgressStream(FileStream fileStream)
		{
			_file = fileStream;
			_length = _file.Length;
			_bytesRead = 0;

			if (ProgressChanged != null)
			{
				ProgressChanged(this, new ProgressChangedEventArgs(_bytesRead, _length));
			}
		}
		/// <summary>
		/// Counted bytes over the inner stream's current length: 250 of 1000 gives 0.25. An empty
		/// stream gives 0.0 / 0.0, which is NaN in double arithmetic.
		/// </summary>
		public double GetProgress()
		{
			return (double)_bytesRead / (double)_file.Length;
		}
		public override bool CanRead
		{
			get { return true; }
		}
		public override bool CanSeek
		{
			get { return false; }
		}
		public override bool CanWrite
		{
			get { return false; }
		}
		public override void Flush()
		{
		}
		public override long Length
		{
			get { return _length; }
		}
		/// <summary>
		/// Getting returns the bytes counted so far; setting moves the inner stream without
		/// changing that count.
		/// </summary>
		public override long Position
		{
			get { return _bytesRead; }
			set { _file.Position = value; }
		}
		/// <summary>
		/// At end of stream the inner Read returns 0, so the total stays the same but
		/// ProgressChanged is still raised.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count)
		{
			int bytes = _file.Read(buffer, offset, count);
			_bytesRead += bytes;
			if (ProgressChanged != null)
			{
				ProgressChanged(this, new ProgressChangedEventArgs(_bytesRead, _length));
			}
			// Example: length 1000, reads of 600 then 400 give totals 600 and 1000; the second
			// read raises ProcessCompleted and sets the flag, so later reads never raise it again.
			// The flag is only set when a handler is attached.
			if (ProcessCompleted != null)
			{
				if (_bytesRead == _length && !_processCompleted)
				{
					ProcessCompleted(this, new ProcessCompletedEventArgs(_length));
					_processCompleted = true;
				}
			}

			return bytes;
		}
		/// <summary>
		/// Passes straight to the inner stream and leaves the byte count unchanged.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			return _file.Seek(offset, origin);
		}
		public override void SetLength(long value)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		/// <summary>
		/// Carries the running total and the fixed length as public fields.
		/// </summary>
		public class ProgressChangedEventArgs : EventArgs
		{
			public long BytesRead;
			public long Length;
			public ProgressChangedEventArgs(long bytesRead, long length)
			{
				this.BytesRead = bytesRead;
				this.Length = length;
			}
		}

		public class ProcessCompletedEventArgs : EventArgs
		{
			public long Length;

			public ProcessCompletedEventArgs(long length)
			{
				this.Length = length;
			}
		}
	}
}
