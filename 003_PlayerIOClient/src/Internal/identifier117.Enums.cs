/*
 * Declares two nested enums: eleven value kinds, from String up to Array and Obj, and three
 * locking modes.
 */
namespace PlayerIOClient.Internal {
public abstract partial class identifier117 {
	public enum identifier270 {
	  String = 0,
	  Int = 1,
	  UInt = 2,
	  Long = 3,
	  Bool = 4,
	  Float = 5,
	  Double = 6,
	  ByteArray = 7,
	  DateTime = 8,
	  Array = 9,
	  Obj = 10
	}
	public enum identifier292 {
		NoLocks = 0,
		LockIndividual = 1,
		LockAll = 2
	}
}
}
