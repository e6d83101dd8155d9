namespace RemoteOOF {
    
    /// <summary>
    ///The entity that the program creates for the Settings table; _Settings holds its logic.
    ///</summary>
    public class Settings : _Settings {
    }
}
