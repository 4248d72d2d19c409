/*
 * Encryption of the terminal identifiers that the back office keeps in Impressoras_Fiscais
 * (Número_Série_ECF holds the MAC, WorkStation the model). The same value always gives the same
 * text, so a terminal is found by comparing the encrypted forms; nothing here decrypts.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace FenteDex.PosCardAndroid.Framework
{
    public static class TsCripto
    {
        private static readonly byte[] ChaveECF = Encoding.UTF8.GetBytes("FenteDex.PosCardAndroid.ECF");

        /// <summary>
        /// Encrypts the value with a keystream of HMAC-SHA256 blocks of the key (counter mode) and
        /// gives uppercase hex, two characters per UTF-8 byte; null gives null.
        /// </summary>
        public static string EncriptarECF(string valor)
        {
            if (valor == null)
            {
                return null;
            }

            byte[] dados = Encoding.UTF8.GetBytes(valor);
            StringBuilder resultado = new StringBuilder(dados.Length * 2);
            using (HMACSHA256 hmac = new HMACSHA256(ChaveECF))
            {
                byte[] bloco = null;
                for (int i = 0; i < dados.Length; i++)
                {
                    if (i % 32 == 0)
                    {
                        bloco = hmac.ComputeHash(BitConverter.GetBytes(i / 32));
                    }
                    resultado.Append(((byte)(dados[i] ^ bloco[i % 32])).ToString("X2"));
                }
            }
            return resultado.ToString();
        }
    }
}
