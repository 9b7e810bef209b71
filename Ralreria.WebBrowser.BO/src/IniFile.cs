/*
 * Reads and writes key=value lines in an INI-style text file without any native API. Every call
 * loads the whole file into a list of lines and finds the section header by exact,
 * case-insensitive comparison of the trimmed line. The section then runs until the next line whose
 * trimmed start is "[" or until the end of the file. Key names match after trimming and
 * upper-casing. Each write rewrites the entire file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralreria
{
    /// <summary>
    /// Lê e grava seções e chaves de um arquivo .ini em código gerenciado.
    /// Arquivo ou chave inexistente é lido como string vazia.
    /// </summary>
    public class IniFile
    {
        public string path;

        /// <summary>
        /// The default is config.ini in the application base directory, joined with a backslash
        /// that the other constructor then converts.
        /// </summary>
        public IniFile() : this(AppDomain.CurrentDomain.BaseDirectory + "\\config.ini")
        {
        }

        public IniFile(string INIPath)
        {
            // Backslashes become the platform separator, so the default path also resolves where
            // the separator is '/'.
            path = INIPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            // A missing file counts as empty, so the first write creates it with just the new
            // section and key.
            var linhas = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int secao = IndiceSecao(linhas, Section);
            if (secao < 0)
            {
                linhas.Add("[" + Section + "]");
                linhas.Add(Key + "=" + Value);
            }
            else
            {
                int fim = secao + 1;
                // Upper-casing Key here means a null Key throws. A stored line " porta = 80"
                // matches Key "Porta".
                while (fim < linhas.Count && !linhas[fim].TrimStart().StartsWith("["))
                {
                    if (NomeChave(linhas[fim]) == Key.ToUpperInvariant())
                    {
                        linhas[fim] = Key + "=" + Value;
                        File.WriteAllLines(path, linhas);
                        return;
                    }
                    fim++;
                }
                // fim now points just past the section's last line, so a new key goes before the
                // next header rather than at the end of the file.
                linhas.Insert(fim, Key + "=" + Value);
            }
            File.WriteAllLines(path, linhas);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return string.Empty;

            var linhas = new List<string>(File.ReadAllLines(path));
            // A missing section gives -1 from IndiceSecao, so i starts at 0, the i > 0 test fails
            // at once, and the method returns empty.
            for (int i = IndiceSecao(linhas, Section) + 1; i > 0 && i < linhas.Count && !linhas[i].TrimStart().StartsWith("["); i++)
            {
                if (NomeChave(linhas[i]) == (Key ?? "").ToUpperInvariant())
                    return linhas[i].Substring(linhas[i].IndexOf('=') + 1).Trim();
            }
            return string.Empty;
        }

        public string GetChaveArquivoOCR(string Section, string Key)
        {
            return IniReadValue(Section, Key);
        }

        private static int IndiceSecao(List<string> linhas, string Section)
        {
            // FindIndex returns the first match, so a repeated section header is never read or
            // written past its first copy.
            return linhas.FindIndex(l => l.Trim().Equals("[" + Section + "]", StringComparison.OrdinalIgnoreCase));
        }

        private static string NomeChave(string linha)
        {
            int igual = linha.IndexOf('=');
            // A line without '=' gives null, which never equals an upper-cased key, so comments
            // and blank lines are skipped.
            return igual < 0 ? null : linha.Substring(0, igual).Trim().ToUpperInvariant();
        }
    }
}
