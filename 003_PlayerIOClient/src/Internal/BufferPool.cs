/*
 * Hands out fixed-size byte arrays from a stack and takes them back. It creates bufferCount arrays
 * up front and growSize more whenever a checkout finds the stack empty. Counters kept under the
 * instance lock let BufferPoolStatus and IsBufferPoolBalanced compare arrays created, arrays at
 * home, checkouts and checkins.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
	internal class BufferPool
	{
		// Pool
		private Stack<byte[]> bufferStack = new Stack<byte[]>();
		// Debug
		private string id = System.Guid.NewGuid ().ToString();
		private bool isDebugEnabled = false;
		private int buffersCreated = 0;

		private void logDebug (string message)
		{
		}
		private void logDebug (string message, System.Exception e)
		{
		}

		public string BufferPoolStatus {
			get {
				lock (this) {
					return id + "   -> Created: " + buffersCreated + ", BuffersHome: " + bufferStack.Count + ",  Checkouts: " + checkout + ", Checkins: " + checkin;
				}
			}
		}

		public bool IsBufferPoolBalanced {
			get {
				// True only when every array ever created is back on the stack and checkouts equal
				// returns.
				return buffersCreated == bufferStack.Count && checkout == checkin;
			}
		}

		public BufferPool (int bytesPerBuffer, int bufferCount, int growSize, string id) : this(bytesPerBuffer, bufferCount, growSize)
		{
			this.id = id;
		}

		readonly int growSize;
		readonly int bytesPerBuffer;
		public BufferPool (int bytesPerBuffer, int bufferCount, int growSize)
		{
			this.growSize = growSize;
			this.bytesPerBuffer = bytesPerBuffer;

			if (isDebugEnabled)
				logDebug(id + " Initial allocation of " + bufferCount + " buffers of size " + bytesPerBuffer);

			for (int i = 0; i < bufferCount; i++) {
				bufferStack.Push (new byte[bytesPerBuffer]);
				buffersCreated++;
			}
		}

		int checkout;
		int checkin;
		public byte[] CheckoutBuffer ()
		{
			lock (this) {
				checkout++;
				if (bufferStack.Count > 0)
					return bufferStack.Pop ();

				if (isDebugEnabled)
					logDebug (id + " Allocating " + growSize + " more buffers of size " + bytesPerBuffer + ". Status: " + "(Balanced: " + IsBufferPoolBalanced + ") " + BufferPoolStatus);

				// Example: with bufferCount 4 and growSize 2, the fifth checkout pushes two
				// arrays, pops one, and leaves one home with six created. A growSize of zero
				// leaves the stack empty, so Pop throws.
				for (int i = 0; i < growSize; i++) {
					bufferStack.Push (new byte[bytesPerBuffer]);
					buffersCreated++;
				}

				return bufferStack.Pop ();
			}
		}

		public void ReturnBuffer (byte[] buffer)
		{
			lock (this) {
				checkin++;
				// Neither the length nor duplicates are checked.
				bufferStack.Push (buffer);
			}
		}
	}
}
