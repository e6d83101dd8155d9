namespace RemoteOOF
{
	/// <summary>
	/// The entity that the program creates for the Users table; _Users holds its logic.
	/// </summary>
	public class Users : _Users
	{
	}
}
