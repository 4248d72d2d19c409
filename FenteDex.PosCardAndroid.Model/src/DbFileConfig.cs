/*
 * Bundles a database name, user, password and server name into one immutable parameter object, set
 * once in the constructor.
 */
namespace FenteDex.PosCardAndroid.Model
{
    // Data Base function parameter object
    public class DbFileConfig
    {
        /// <summary>
        /// Arguments are stored exactly as given, without null or empty checks.
        /// </summary>
        public DbFileConfig(string dataBase, string user, string password, string serverName)
        {
            DataBase = dataBase;
            User = user;
            Password = password;
            ServerName = serverName;
        }

        public string DataBase { get; }
        public string User { get; }
        public string Password { get; }
        public string ServerName { get; }
    }
}
