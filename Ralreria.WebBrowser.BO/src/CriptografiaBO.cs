/*
 * Encrypts and decrypts strings with DES through a CryptoStream, using Base64 text on the
 * encrypted side, and builds TOCriptografia objects whose section and key names are the
 * encryptions of fixed words. Because the key and IV are fixed, the same input yields the same
 * ciphertext on every run, which is what lets ChaveLicensaBO derive matching INI names and serials
 * each time. Most names are stripped of '=' padding and upper-cased, so those forms work only as
 * labels; Descriptografar needs the unaltered Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Ralreria.WebBrowser.Servico;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.BO
{
    public class CriptografiaBO
    {
        /// <summary>
        /// A shared static buffer, overwritten from chaveCriptografia on every Criptografar and
        /// Descriptografar call.
        /// </summary>
        private static byte[] chave = { };
        /// <summary>
        /// This fixed IV is passed to every encryptor and decryptor in this class.
        /// </summary>
        private static byte[] iv = { 12, 34, 56, 78, 90, 102, 114, 126, 138, 150, 152, 154, 156, 158 ,148 ,138,128,118,108,98 };


        /// <summary>
        /// Only its first 8 characters, as UTF-8 bytes, form the DES key; a value shorter than 8
        /// characters makes Substring throw.
        /// </summary>
        public string chaveCriptografia = "<CHAVE_CRIPTOGRAFIA>";

        /// <summary>
        /// Builds the names and MAC-derived values without unit data; ValorSerial and
        /// ValorMacAdressCriptografado come out identical whenever Util returns the same MAC on
        /// both calls.
        /// </summary>
        public TOCriptografia Criptografar()
        {
            var util = new Util();
            return new TOCriptografia
            {
                NomeSecao = Criptografar("WEBBROWSER"),
                ValorMacAdress = util.GetMACAddress(),
                NomeMacAdress = Criptografar("MacAdress").Replace("=", "").ToUpper(),
                ValorMacAdressCriptografado = Criptografar(util.GetMACAddress()).Replace("=", "").ToUpper(),
                NomeSerial = Criptografar("Serial").Replace("=", "").ToUpper(),
                ValorSerial = Criptografar(util.GetMACAddress()).Replace("=", "").ToUpper()
            };
        }

        /// <summary>
        /// Adds the unit and network ids, each encrypted, stripped and upper-cased, together with
        /// their encrypted key names.
        /// </summary>
        public TOCriptografia Criptografar(TOUnidadeNegocio toUnidadeNegocio)
        {
            var util = new Util();
            return new TOCriptografia
            {
                NomeSecao = Criptografar("WEBBROWSER"),
                ValorMacAdress = util.GetMACAddress(),
                NomeMacAdress = Criptografar("MacAdress").Replace("=", "").ToUpper(),
                ValorMacAdressCriptografado = Criptografar(util.GetMACAddress()).Replace("=", "").ToUpper(),
                NomeSerial = Criptografar("Serial").Replace("=", "").ToUpper(),
                ValorSerial = Criptografar(util.GetMACAddress()).Replace("=", "").ToUpper(),
                NomeIdUnidadeNegocio = Criptografar("NomeIdUnidadeNegocio").Replace("=", "").ToUpper(),
                IdUnidadeNegocio = Criptografar(toUnidadeNegocio.IdUnidadeNegocio.ToString()).Replace("=", "").ToUpper(),
                NomeIdRedeParametro = Criptografar("NomeIdRedeParametro").Replace("=", "").ToUpper(),
                IdRedeParametro = Criptografar(toUnidadeNegocio.IdRedeParametro.ToString()).Replace("=", "").ToUpper()
            };
        }



        /// <summary>
        /// Passes only when the MAC entry read from the INI equals the encryption of the MAC read
        /// on this machine, so a config.ini written on one machine fails where the adapter differs.
        /// </summary>
        public bool ValidaSerial(TOChave toChave, TOCriptografia toCripto)
        {
            var util = new Util();

            if (toChave.ValorMacAdress != toCripto.ValorMacAdressCriptografado)
                return false;

            return true;
        }

        /// <summary>
        /// Derives the key, writes the UTF-8 bytes through a DES encryptor and flushes the final
        /// padded block before reading the MemoryStream; without FlushFinalBlock the last block
        /// would be missing from the output.
        /// </summary>
        public string Criptografar(string valor)
        {
            try
            {
                var tDESCriptoProvider = new DESCryptoServiceProvider();
                var mStream = new MemoryStream();
                var bValor = Encoding.UTF8.GetBytes(valor);
                chave = Encoding.UTF8.GetBytes(chaveCriptografia.Substring(0, 8));
                var crypStream = new CryptoStream(mStream, tDESCriptoProvider.CreateEncryptor(chave, iv), CryptoStreamMode.Write);
                crypStream.Write(bValor, 0, bValor.Length);
                crypStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Reverses Criptografar. Spaces are turned back into '+' first, because Base64 passed
        /// through a URL query can arrive with '+' decoded as a space.
        /// </summary>
        public string Descriptografar(string valor)
        {
            try
            {
                var tDESCriptoProvider = new DESCryptoServiceProvider();
                var mStream = new MemoryStream();
                byte[] bValor = new byte[valor.Length];
                bValor = Convert.FromBase64String(valor.Replace(" ", "+"));
                chave = Encoding.UTF8.GetBytes(chaveCriptografia.Substring(0, 8));
                var crypStream = new CryptoStream(mStream, tDESCriptoProvider.CreateDecryptor(chave, iv), CryptoStreamMode.Write);
                crypStream.Write(bValor, 0, bValor.Length);
                crypStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
