/*
 * Reads and writes licence data in a config.ini file under the application startup path, through
 * IniFile from the Servico layer, and works out the screen code that tells the caller which
 * licensing step to show. Section and key names either come from TOChave/TOCriptografia objects or
 * are derived on the fly by encrypting fixed words with CriptografiaBO, so a writer and its reader
 * must derive them the same way to meet. VerificaStatus ties it together: it reads the stored MAC,
 * serial, unit id, network id, biometric reference and release value, then picks CodigoPagina from
 * which are present and valid.
 */
using System;
using Ralreria.WebBrowser.Servico;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.BO
{
    public class ChaveLicensaBO
    {
        /// <summary>
        /// Appended to the startup path as-is, with no separator handling; for example a startup
        /// path of C:\App gives C:\App\config.ini.
        /// </summary>
        public string pathArquivoIni = "\\config.ini";

        public string chaveCriptografia = "<CHAVE_CRIPTOGRAFIA>";

        /// <summary>
        /// Reads the serial stored under the section and key names carried by toChave.
        /// </summary>
        public string RetornaValorSerial(string ApplicationStartupPath, TOChave toChave)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);

            return iniPatch.IniReadValue(toChave.NomeSecao, toChave.NomeSerial); // Serial 
        }

        public string RetornaNomeIdUnidadeNegocio(string ApplicationStartupPath, TOChave toChave)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);


            return iniPatch.IniReadValue(toChave.NomeSecao, toChave.NomeIdUnidadeNegocio); // Id Unidade Negocio
        }
        public string RetornaIdRedeParametro(string ApplicationStartupPath, TOChave toChave)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);


            return iniPatch.IniReadValue(toChave.NomeSecao, toChave.NomeIdRedeParametro); // IdRede - IdTabelaParametro
        }

        /// <summary>
        /// Delegates to this class's own WMI-based GetMACAddress, not to the one in Util.
        /// </summary>
        public string RetornaGetMacAdress()
        {
            return GetMACAddress();
        }

        public string GetNomeComputador()
        {
            try
            {
                return Environment.MachineName.ToString();
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }


        /// <summary>
        /// Accepts the typed serial only when it equals the MAC address from Util, encrypted, with
        /// '=' padding removed and upper-cased, which is the same derivation
        /// CriptografiaBO.Criptografar() uses for ValorSerial. The comparison is case-sensitive, so
        /// a lower-case entry fails.
        /// </summary>
        public bool VerificaChave(string serialDigitado, string ApplicationStartupPath)
        {
            var iniPatch = new IniFile(ApplicationStartupPath + pathArquivoIni);
            var util = new Util();
            var cripto = new CriptografiaBO();

            if (cripto.Criptografar(util.GetMACAddress()).Replace("=", "").ToUpper().Equals(serialDigitado))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Central factory for the IniFile on config.ini; the writers here go through it, while
        /// several readers build the same path inline.
        /// </summary>
        public IniFile RetornaPathArquivo(string ApplicationStartupPath)
        {
            return new IniFile(ApplicationStartupPath + pathArquivoIni);
        }

        public void GravaMacAdress(TOCriptografia toCriptografia, string ApplicationStartupPath)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);

            iniPatch.IniWriteValue(toCriptografia.NomeSecao, toCriptografia.NomeMacAdress, toCriptografia.ValorMacAdressCriptografado);
        }

        public void GravaSerial(TOCriptografia toCriptografia, string ApplicationStartupPath, string serial)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);

            iniPatch.IniWriteValue(toCriptografia.NomeSecao, toCriptografia.NomeSerial, serial);
        }

        public void GravaNomeIdUnidadeNegocio(TOCriptografia toCriptografia, string ApplicationStartupPath)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);

            // IdUnidadeNegocio holds the encrypted, padding-stripped, upper-cased text set by
            // CriptografiaBO.Criptografar(TOUnidadeNegocio), so the INI stores the encrypted id.
            iniPatch.IniWriteValue(toCriptografia.NomeSecao, toCriptografia.NomeIdUnidadeNegocio, toCriptografia.IdUnidadeNegocio.ToString());
        }

        public void GravaIdRedeParametro(TOCriptografia toCriptografia, string ApplicationStartupPath)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);
            iniPatch.IniWriteValue(toCriptografia.NomeSecao, toCriptografia.NomeIdRedeParametro, toCriptografia.IdRedeParametro.ToString());
        }

        /// <summary>
        /// Stores the network id under a section named by the encrypted word REDE (padding kept)
        /// and a key named by the encrypted IDREDE with '=' removed and upper-cased. The value is
        /// prefixed with the first three characters of that key name; for example key ABCD... and
        /// id 42 give ABC42, and RetornaIdRede strips those three characters again.
        /// </summary>
        public void GravaSessaoRedeParametro(TOUnidadeNegocio toUnidadeNegocio, string ApplicationStartupPath)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);
            var cripto = new CriptografiaBO();

            var chaveValorRede = cripto.Criptografar("REDE");
            var chaveRede = cripto.Criptografar("IDREDE").Replace("=", "").ToUpper();
            var valorIdRede = chaveRede.Substring(0, 3) + toUnidadeNegocio.IdRedeParametro.ToString();

            iniPatch.IniWriteValue(chaveValorRede, chaveRede, valorIdRede);
        }


        /// <summary>
        /// Stores the default path in plain text under section cp, key value; RetornaCaminhoPadrao
        /// reads the same pair back.
        /// </summary>
        public void GravaCaminhoPadrao(string ApplicationStartupPath, string caminhoPadrao)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);
            var cripto = new CriptografiaBO();

            iniPatch.IniWriteValue("cp", "value", caminhoPadrao);
        }



        public string RetornaCaminhoPadrao(string ApplicationStartupPath)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);
            var cripto = new CriptografiaBO();

            return iniPatch.IniReadValue("cp", "value");
        }


        /// <summary>
        /// Queries WMI Win32_NetworkAdapterConfiguration and keeps the MacAddress of the first
        /// adapter whose IPEnabled is true, then removes the colons; for example 00:1A:2B:3C:4D:5E
        /// becomes 001A2B3C4D5E. The result is empty when no adapter is IP-enabled and "0" when the
        /// query throws.
        /// </summary>
        public string GetMACAddress()
        {
            try
            {
                var mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
                var moc = mc.GetInstances();
                var macAddress = string.Empty;
                foreach (var mo in moc)
                {
                    // Once a MAC is found, later adapters are skipped, but each one is still
                    // disposed.
                    if (macAddress == string.Empty)
                    {
                        if ((bool)mo["IPEnabled"])
                        {
                            macAddress = mo["MacAddress"].ToString();
                        }
                    }
                    mo.Dispose();
                }
                macAddress = macAddress.Replace(":", "");
                return macAddress;

            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Reverses GravaSessaoRedeParametro: it derives the same encrypted section and key, reads
        /// the value and drops its three-character prefix, so ABC42 gives 42. An empty read gives
        /// empty.
        /// </summary>
        public string RetornaIdRede(string ApplicationStartupPath)
        {
            var iniPatch = new IniFile(ApplicationStartupPath + pathArquivoIni);

            var cripto = new CriptografiaBO();
            var chaveValorRede = cripto.Criptografar("REDE");
            var chaveRede = cripto.Criptografar("IDREDE").Replace("=", "").ToUpper();
            var valorIdRede = iniPatch.IniReadValue(chaveValorRede, chaveRede);

            if (valorIdRede != string.Empty)
                return valorIdRede.Substring(3, valorIdRede.Length - 3); // primeiros 3 caracteres não são importantes
            else
                return string.Empty;
        }


        /// <summary>
        /// Writes the encryption of RALRERIA under a section and key derived from BIOMETRIA and
        /// REFENCIA_BIOMETRIA; RetornaRefenciaBiometria reads the same entry.
        /// </summary>
        public void GravaSessaoBiometria(string ApplicationStartupPath)
        {
            var iniPatch = RetornaPathArquivo(ApplicationStartupPath);
            var cripto = new CriptografiaBO();

            var chaveValorBio = cripto.Criptografar("BIOMETRIA");
            var chaveBio = cripto.Criptografar("REFENCIA_BIOMETRIA").Replace("=", "").ToUpper();
            var valorReferencia = cripto.Criptografar("RALRERIA");

            iniPatch.IniWriteValue(chaveValorBio, chaveBio, valorReferencia);
        }

        public string RetornaRefenciaBiometria(string ApplicationStartupPath)
        {
            var iniPatch = new IniFile(ApplicationStartupPath + pathArquivoIni);

            var cripto = new CriptografiaBO();
            var chaveValorBio = cripto.Criptografar("BIOMETRIA");
            var chaveRefencia = cripto.Criptografar("REFENCIA_BIOMETRIA").Replace("=", "").ToUpper();
            var valorReferencia = iniPatch.IniReadValue(chaveValorBio, chaveRefencia);

            // Both branches return what was read, so an empty entry and a stored value pass
            // through alike.
            if (valorReferencia != string.Empty)
                return valorReferencia;
            else
                return string.Empty;
        }

        /// <summary>
        /// Follows the same derived-name pattern with LIBERACAOOXXY; VerificaStatus compares the
        /// raw value read here against a fixed release code.
        /// </summary>
        public string RetornaLiberacaoRalreria(string ApplicationStartupPath)
        {
            var iniPatch = new IniFile(ApplicationStartupPath + pathArquivoIni);

            var cripto = new CriptografiaBO();
            var chaveValorLiberacao = cripto.Criptografar("LIBERACAOOXXY");
            var chaveRefencia = cripto.Criptografar("REFENCIA_LIBERACAOOXXY").Replace("=", "").ToUpper();
            var valorReferencia = iniPatch.IniReadValue(chaveValorLiberacao, chaveRefencia);

            if (valorReferencia != string.Empty)
                return valorReferencia;
            else
                return string.Empty;
        }




        /// <summary>
        /// Picks the licensing screen from what config.ini holds, checking in this order: the
        /// release code gives 6; no network id, MAC or serial gives 1; a network id without MAC or
        /// serial gives 2; a MAC without serial gives 5; a MAC and serial together give 3 when
        /// ValidaSerial passes and no network id is stored, 6 when it passes with a network id, and
        /// 5 when it fails. Any other mix falls through to 0.
        /// </summary>
        public TOChave VerificaStatus(string ApplicationStartupPath, TOCriptografia toCriptografia)
        {
            var iniPatch = new IniFile(ApplicationStartupPath + pathArquivoIni);
            var util = new Util();
            var toChave = new TOChave();

            // The section and key names come encrypted from toCriptografia, as built by
            // CriptografiaBO.Criptografar.
            toChave.ValorMacAdress = iniPatch.IniReadValue(toCriptografia.NomeSecao, toCriptografia.NomeMacAdress); // Mac Adress
            toChave.ValorSerial = iniPatch.IniReadValue(toCriptografia.NomeSecao, toCriptografia.NomeSerial); // Serial 
            // The unit id value read here is stored in NomeIdUnidadeNegocio, and none of the
            // checks below use it.
            toChave.NomeIdUnidadeNegocio = iniPatch.IniReadValue(toCriptografia.NomeSecao, toCriptografia.NomeIdUnidadeNegocio); // Id Unidade Negocio
            toChave.IdRedeParametro = RetornaIdRede(ApplicationStartupPath); // IdRedeParametro
            toChave.ReferenciaBiometria = RetornaRefenciaBiometria(ApplicationStartupPath); // ReferenciaBiometria
            toChave.LiberacaoRalreria = RetornaLiberacaoRalreria(ApplicationStartupPath); // LiberacaoRalreria


            // This check comes first, so a matching release value yields code 6 whatever else the
            // file holds.
            if (toChave.LiberacaoRalreria == "<CODIGO_LIBERACAO>")
            {
                toChave.CodigoPagina = 6;
                return toChave;
            }

            if (toChave.IdRedeParametro == "" &&
               toChave.ValorMacAdress == string.Empty &&
               toChave.ValorSerial == string.Empty)
            {
                toChave.CodigoPagina = 1;
                return toChave;
            }
            if (toChave.IdRedeParametro != "" &&
               toChave.ValorMacAdress == "" &&
               toChave.ValorSerial == "" )
            {
                toChave.CodigoPagina = 2;
                return toChave;
            }

            if (toChave.ValorMacAdress != "" && toChave.ValorSerial == "")
            {
                toChave.CodigoPagina = 5;
                return toChave;
            }

            // ValidaSerial compares only the stored MAC entry with
            // toCriptografia.ValorMacAdressCriptografado; here the stored serial only needs to be
            // non-empty.
            if (toChave.ValorMacAdress != "" &&
                toChave.ValorSerial != "" )
            {

                var cripto = new CriptografiaBO();

                if (cripto.ValidaSerial(toChave, toCriptografia))
                {
                    if (toChave.IdRedeParametro == string.Empty)
                    {
                        toChave.CodigoPagina = 3;
                        return toChave;
                    }

                    toChave.CodigoPagina = 6;
                    return toChave;
                }
                else
                    {
                        toChave.CodigoPagina = 5;
                        return toChave;
                    }
            }

            // Reached, for example, when a serial is stored but the MAC entry is empty.
            toChave.CodigoPagina = 0;
            return toChave;
        }
    }
}
