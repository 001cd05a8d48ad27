using System;
using System.Globalization;
using System.IO;

namespace SurfRiderGo.Utils
{
    public static class LicenseManager
    {
        /// <summary>
        /// пути к файлу лицензии
        /// </summary>
        public const string LICENSE_FILE_PATH = "license.dat";

        /// <summary>
        /// константа для смешивания с информаицией из лицензии
        /// </summary>
        public const string SOLE = "YOUR_LICENSE_SALT";

        /// <summary>
        /// дата окончания тестового периода
        /// </summary>
        public const string TRIAL_EXP_DATE_STRING = "21.11.2010 11:45:00";

        /// <summary>
        /// Проверка лицензии
        /// </summary>
        /// <returns>true if licenses is valid of trial </returns>
        public static bool CheckLicense()
        {
            // проверяем наличие корректного ключа в файле
            if (ValidateKeyInFile())
                return true;

            // не проверили, тогда проверяем наличие trial
            if (IsTrial())
                return true;

            // нет тестового периода, продукт просрочен
            return false;
        }

        /// <summary>
        /// проверка режим тестового периода
        /// </summary>
        /// <returns>true if tria</returns>
        public static bool IsTrial()
        {
            return (DateTime.Now < DateTime.ParseExact(TRIAL_EXP_DATE_STRING, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Проверка лицензии
        /// </summary>
        /// <returns>true if licenses is valid</returns>
        public static bool IsRegistered()
        {
            // проверяем наличие корректного ключа в файле
            if (ValidateKeyInFile())
                return true;           

            // продукт просрочен
            return false;
        }

        /// <summary>
        /// Проверка правильности начения ключа user key для введенного user name
        /// </summary>
        /// <param name="userName">user's name</param>
        /// <param name="userKey">user's key</param>
        /// <returns>true if key is valid</returns>
        public static bool CheckNameKey(string userName, string userKey)
        {
            if (string.IsNullOrEmpty(userKey) || string.IsNullOrEmpty(userName))
                return false;

            return (userKey == HashUtils.CreateMD5StringHash(string.Format("{0}{1}", userName, SOLE)));
        }

        /// <summary>
        /// Создаем ключ из реквизитов
        /// </summary>
        public static string CreateEncryptedKey(string userKey, string userName)
        {
            return HashUtils.CreateMD5StringHash(string.Format("{0}{1}{2}{3}", 
                Environment.MachineName, 
                userName,
                userKey, 
                SOLE));
        }

        #region helper functions to check a license file on local drive
        /// <summary>
        /// Поиск лицензии в файле
        /// </summary>
        /// <returns>true if valid key in file exists</returns>
        private static bool ValidateKeyInFile()
        {
            if (!File.Exists(LICENSE_FILE_PATH)) return false;

            StreamReader sr = new StreamReader(LICENSE_FILE_PATH);
            try
            {
                string s = sr.ReadToEnd();
                sr.Close();
                string[] param = s.Split(';');
                if (param.Length != 3) return false;
                return IsCorrectKey(param[0], param[1], param[2]);
            }
            catch(Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Проверка на соответствие введенного ключа и хэш строки
        /// </summary>
        /// <param name="userName">имя пользователя</param>
        /// <param name="userKey">защищенный ключ пользователя</param>
        /// <param name="encryptedKey">хэш строки</param>
        /// <returns>true if hash string has been calculated for two first parameters</returns>
        private static bool IsCorrectKey(string userName, string userKey, string encryptedKey)
        {
            if (string.IsNullOrEmpty(userKey) || string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(encryptedKey))
                return false;

            string calculatedHash = CreateEncryptedKey(userKey, userName);

            return encryptedKey==calculatedHash;
        }
        #endregion
    }
}
