namespace RemoteOOF {
	/// <summary>
	/// The entity that the program creates for the Delegates table; _Delegates holds its logic.
	/// </summary>
	public class Delegates : _Delegates {
	}
}
