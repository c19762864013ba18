/*
 * Turns text into Base64 of its TripleDES encryption and back, with the key rebuilt on each call
 * from the MD5 digest of a constant phrase.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Turismo.Negocio
{
    // Cifra simétrica (TripleDES) com a chave tirada do hash MD5 de uma frase fixa.
    public static class MD5Crypt
    {
        const string chave = "Turismo.Conexao.BD";

        static TripleDESCryptoServiceProvider cifra()
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            // The 16-byte MD5 digest is a valid two-key TripleDES key length.
            des.Key = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(chave));
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }

        public static string Criptografar(string texto)
        {
            // Null is encrypted as the empty string, which still yields one padding block.
            byte[] dados = Encoding.UTF8.GetBytes(texto ?? "");
            return Convert.ToBase64String(cifra().CreateEncryptor().TransformFinalBlock(dados, 0, dados.Length));
        }

        public static string Descriptografar(string texto)
        {
            byte[] dados = Convert.FromBase64String(texto ?? "");
            return Encoding.UTF8.GetString(cifra().CreateDecryptor().TransformFinalBlock(dados, 0, dados.Length));
        }
    }
}
