using System;

namespace PlayerIOClient.identifier1064 {
	/// <summary>
	/// Thrown when a known field arrives with a wire type other than the one its message declares,
	/// or when a field's wire type can't be skipped.
	/// </summary>
	public class identifier1065 : Exception {
		public identifier1065(int field, string name)
			: base("Field " + field + " (" + name + ") has the wrong wire type") {
		}
	}
}
