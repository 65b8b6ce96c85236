/*
 * Loads a stored encrypted user password once, on first use of the class, and serves both the
 * plain and the encrypted form. The static constructor reads the encrypted value from the
 * repository, decrypts it with AES and keeps the trimmed first ';'-separated part. If nothing is
 * read or decryption fails, it writes an encrypted default back to the repository and uses the
 * default's first part.
 */
using System;
using Melralia.Digital.SystemRepository;
using Melralia.Security.Cryptography;

namespace CyneNoUpdaterClient
{
    internal static class PasswordFactory
    {
        private const string AUTH_CODE__REPOSITORY = "<REPOSITORY_AUTH_CODE>";
        private const string CRYPT_KEY__DB_PASSWORD = "<DB_PASSWORD_CRYPT_KEY>";
        private const string REPOSITORYPATH = "Melralia/Digital/Application/iPlus/DB";
        private const string DEFAULT__USERPASSWORDS = "<DEFAULT_DB_PASSWORD>";
        private static string m_str사용자암호;
        private static string m_strCrypted사용자암호;

        static PasswordFactory()
        {
            using (IRepository repository = new Repository(AUTH_CODE__REPOSITORY, OpenTypeEnum.ReadOnly))
            {
                if (repository.Exists(REPOSITORYPATH, "DB.사용자암호"))
                    m_strCrypted사용자암호 = repository.Get(REPOSITORYPATH, "DB.사용자암호");
            }

            if (!string.IsNullOrEmpty(m_strCrypted사용자암호))
            {
                try
                {
                    // Any decryption or split failure is swallowed, which leaves m_str사용자암호 null
                    // so the fallback below runs.
                    m_str사용자암호 = AES.DecryptString(m_strCrypted사용자암호, CRYPT_KEY__DB_PASSWORD).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();
                }
                catch (Exception)
                {
                }
            }

            if (m_str사용자암호 == null)
            {
                // This repository is opened with CreateNotExistPath, unlike the read-only one
                // above, so the Set call can write.
                using (IRepository repository = new Repository(AUTH_CODE__REPOSITORY, OpenTypeEnum.CreateNotExistPath))
                {
                    m_str사용자암호 = DEFAULT__USERPASSWORDS.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();
                    // The whole default string is encrypted, not just its first part, so the
                    // stored value decrypts back into the same ';'-separated form read above.
                    m_strCrypted사용자암호 = AES.EncryptString(DEFAULT__USERPASSWORDS, CRYPT_KEY__DB_PASSWORD);
                    repository.Set(REPOSITORYPATH, "DB.사용자암호", m_strCrypted사용자암호);
                }
            }
        }

        public static string GetCryptedPassword()
        {
            return m_strCrypted사용자암호;
        }

        public static string GetPassword()
        {
            return m_str사용자암호;
        }

        public static string Decrypt(string strCryptedPassword)
        {
            return AES.DecryptString(strCryptedPassword, CRYPT_KEY__DB_PASSWORD);
        }
    }
}
