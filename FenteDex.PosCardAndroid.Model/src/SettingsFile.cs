using Plugin.Settings;
using Plugin.Settings.Abstractions;
using static FenteDex.PosCardAndroid.Framework.Enumerators;

namespace FenteDex.PosCardAndroid.Model
{
    /// <summary>
    /// Configurações do APP, guardadas pelo Plugin.Settings
    /// </summary>
    public class SettingsFile
    {
        private static ISettings AppSettings
        {
            get { return CrossSettings.Current; }
        }

        /// <summary>
        /// Servidor do banco de dados
        /// </summary>
        public string Cred_ServerName
        {
            get { return AppSettings.GetValueOrDefault(nameof(Cred_ServerName), "localhost"); }
            set { AppSettings.AddOrUpdateValue(nameof(Cred_ServerName), value); }
        }

        /// <summary>
        /// Nome do banco de dados
        /// </summary>
        public string Cred_Database
        {
            get { return AppSettings.GetValueOrDefault(nameof(Cred_Database), "DBTechPosto_VB"); }
            set { AppSettings.AddOrUpdateValue(nameof(Cred_Database), value); }
        }

        /// <summary>
        /// Usuário do banco de dados
        /// </summary>
        public string Cred_User
        {
            get { return AppSettings.GetValueOrDefault(nameof(Cred_User), "sa"); }
            set { AppSettings.AddOrUpdateValue(nameof(Cred_User), value); }
        }

        /// <summary>
        /// Senha do banco de dados
        /// </summary>
        public string Cred_Password
        {
            get { return AppSettings.GetValueOrDefault(nameof(Cred_Password), "PosCard#2026"); }
            set { AppSettings.AddOrUpdateValue(nameof(Cred_Password), value); }
        }

        /// <summary>
        /// Adquirente configurada (Enumerators.Adquirentes; 0 = nenhuma)
        /// </summary>
        public int Config_IdAdquirinte
        {
            get { return AppSettings.GetValueOrDefault(nameof(Config_IdAdquirinte), (int)Adquirentes._001_Nenhuma); }
            set { AppSettings.AddOrUpdateValue(nameof(Config_IdAdquirinte), value); }
        }
    }
}
