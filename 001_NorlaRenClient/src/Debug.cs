/*
 * Routes debug lines to a replaceable TextWriter; until SetOut receives a writer or delegate,
 * lines go to a writer that discards them. Arguments are formatted with string.Format before the
 * writer sees them.
 */
using System.IO;
using System.Text;

namespace NorlaRen.Client
{
	public static class Debug
	{
		public delegate void WriterDelegate(string message);

		private sealed class DummyWriter : TextWriter
		{
			private WriterDelegate writer;

			public override Encoding Encoding
			{
				get { return Encoding.Default; }
			}

			public DummyWriter(WriterDelegate writer = null)
			{
				// A null delegate becomes a no-op, so WriteLine never invokes through null.
				this.writer = writer ?? (_ => { });
			}

			public override void WriteLine(string value)
			{
				writer(value);
			}
		}

		private static TextWriter writer;

		static Debug()
		{
			SetOut((TextWriter)null);
		}

		public static void SetOut(WriterDelegate writer)
		{
			SetOut(new DummyWriter(writer));
		}

		public static void SetOut(TextWriter writer)
		{
			// Passing null restores the discarding writer.
			Debug.writer = writer ?? new DummyWriter();
		}

		public static void WriteLine(object value)
		{
			WriteLine(value.ToString());
		}

		public static void WriteLine(string format, params object[] args)
		{
			writer.WriteLine(string.Format(format, args));
		}
	}
}
