namespace GARLETOR.App
{
    /// <summary>
    /// The user.ini file in the program folder. DataChange only creates it with that path.
    /// </summary>
    public class INIFile
    {
        public string path;

        public INIFile(string INIPath)
        {
            path = INIPath;
        }
    }
}
