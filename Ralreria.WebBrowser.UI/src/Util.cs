/*
 * Gathers unrelated helpers for the UI layer: recursive folder walks that size, list, count or
 * resize image files, human-readable size strings, assembly metadata lookups, license-driven
 * startup dialogs, and splitting of delimited text. The folder walks recurse into subfolders
 * through Directory.GetDirectories. BindInfo stores its results in the NPasta and NArquivo
 * counters. Those counters are never reset by the class, so a caller wanting a fresh count must
 * zero them before each walk. Other members keep no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.TO;
using System.Drawing;
using Ralreria.WebBrowser.Servico;
using System.Windows.Forms;
using NITGEN.SDK.NBioBSP;
using System.Reflection;
using System.IO;

namespace Ralreria.WebBrowser.UI
{
    /// <summary>
    /// Instances hold only the two counters and Path; every other member works purely from its
    /// arguments or the environment.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Number of subfolders visited by BindInfo, summed across all depths and across repeated
        /// calls.
        /// </summary>
        private int _nPasta = 0;
        /// <summary>
        /// Number of image files counted by BindInfo, summed in the same way as _nPasta.
        /// </summary>
        private int _nArquivo = 0;

        public int NPasta
        {
            get { return _nPasta; }
            set { _nPasta = value; }
        }

        public int NArquivo
        {
            get { return _nArquivo; }
            set { _nArquivo = value; }
        }

        private string _path;

        public string Path
        {
            get { return _path; }
            set
            {
                _path = value;
            }
        }     

        /// <summary>
        /// Sums the byte length of every file in dirInfo and, recursively, of every nested folder,
        /// so the result is the total size of the whole tree. An empty tree yields 0.
        /// </summary>
        public long SizeDirectory(System.IO.DirectoryInfo dirInfo)
        {
            long size = 0;
            foreach (System.IO.FileInfo fileInfo in dirInfo.GetFiles())
                size += fileInfo.Length;
            foreach (System.IO.DirectoryInfo sizeDirInfo in dirInfo.GetDirectories())
                size += SizeDirectory(sizeDirInfo);
            return size;
        }

        /// <summary>
        /// Método que percorre as pastas e SubPastas
        /// lendo e processando as imagens encontradas
        /// e adiciona na listBox passada
        /// </summary>
        public void ProcessaList(string folder, ListBox _list)
        {
            // Subfolders are handled before this folder's own files, so deeper paths are added to
            // the list ahead of the files sitting directly in folder.
            foreach (string subDir in System.IO.Directory.GetDirectories(folder))
            {
                ProcessaList(subDir, _list);
            }
            string[] fileList = System.IO.Directory.GetFiles(folder, "*.jpg");
            foreach (string fileName in fileList)
            {
                _list.Items.Add(fileName);
            }
        }

        /// <summary>
        /// Método que percorre as pastas e SubPastas
        /// lendo e processando as imagens encontradas
        /// e redimensiona as imagens em tamanho menor
        /// mantendo a proporção
        /// </summary>
        public void ProcessaArquivo(string folder)
        {
            // A new TrataImagem is created at each recursion level, not shared across the walk.
            TrataImagem oTrataImagem = new TrataImagem();
            foreach (string subDir in System.IO.Directory.GetDirectories(folder))
            {
                ProcessaArquivo(subDir);
            }
            string[] fileList = System.IO.Directory.GetFiles(folder, "*.jpg");
            foreach (string fileName in fileList)
            {
                // The same path is passed as both arguments, along with 50, for every .jpg found
                // in the tree.
                oTrataImagem.Reduzir(fileName, fileName, 50);
            }
        }

        /// <summary>
        /// Método que percorre as pastas e SubPastas
        /// lendo e processando as imagens encontradas
        /// e adiciona contador encontrado
        /// </summary>
        public void BindInfo(string folder)
        {
            string[] fileList = System.IO.Directory.GetFiles(folder, "*.jpg");
            string[] fileList2 = System.IO.Directory.GetFiles(folder, "*.jpeg");
            string[] fileList3 = System.IO.Directory.GetFiles(folder, "*.png");
            string[] fileList4 = System.IO.Directory.GetFiles(folder, "*.gif");

            // Union drops any path returned by more than one pattern, so a file matched twice
            // still adds only one to NArquivo.
            var uniteFiles = fileList.Union(fileList2);
            uniteFiles = uniteFiles.Union(fileList3);
            uniteFiles = uniteFiles.Union(fileList4);

           
            foreach (string subDir in System.IO.Directory.GetDirectories(folder))
            {
                // Counted once per subfolder before descending, so a folder holding A, where A
                // itself holds B, adds 2 to NPasta.
                NPasta++;
                BindInfo(subDir);
            }

            foreach (string fileName in uniteFiles)
            {
                NArquivo++;
            }
        }

        /// <summary>
        /// Converte o tamanho passado em um formato amigável
        /// para a leitura (bytes, MB, etc.)
        /// </summary>
        public string Formata(string path)
        {
            // The total comes from SizeDirectory over the whole tree, and the thresholds below use
            // strict comparisons. Exactly 1024 bytes therefore prints "1024 bytes", not "1 KB".
            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path);
            long size = SizeDirectory(dirInfo);
            long bytes = 1;
            long kb = 1024 * bytes;
            long mb = 1024 * kb;
            long gb = 1024 * mb;
                   
            string tamanho = string.Empty; 
            
            if (size > gb)
            {
                // Integer division truncates, so 3,000,000,000 bytes / 1,073,741,824 gives "2 GB".
                tamanho = size / gb + " GB";
            }
            else if (size > mb)
            {
                // The quotient here runs from 1 to 1024. Exactly 1 GB falls into this branch
                // because the GB test is strict, and "##,##" then prints 1024 with the current
                // culture's group separator, for example "1,024 MB". 5,500,000 bytes gives 5 and
                // becomes "5 MB".
                tamanho = (size / mb).ToString("##,##") + " MB";
            }
            else if (size > kb)
            {
                tamanho = size / kb + " KB";
            }
            else
            {
                tamanho = size + " bytes";
            }
            return tamanho;
            
        }

        /// <summary>
        /// Formats a single file's length with the same truncating, strict-threshold rules as
        /// Formata. FileInfo.Length throws if the file at caminho does not exist.
        /// </summary>
        public string RetornaTamanho(string caminho)
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(caminho);
            long bytes = 1;
            long kb = 1024 * bytes;
            long mb = 1024 * kb;
            long gb = 1024 * mb;

            long conversorBytes = fileInfo.Length;
            // Computed up front but only used when the length is above 1024 and at most 1 MB.
            long conversorKB = fileInfo.Length / kb;

            String tamanho = string.Empty;

            if (conversorBytes > gb)
            {
                tamanho = conversorBytes / gb + " GB";
            }
            else if (conversorBytes > mb)
            {
                tamanho = (conversorBytes / mb).ToString("##,##") + " MB";
            }
            else if (conversorBytes > kb)
            {
                tamanho = conversorKB + " KB";
            }
            else
            {
                tamanho = conversorBytes + " bytes";
            }
            return tamanho;

        }

        /// <summary>
        /// Produces width and height joined by "x", for example "800x600".
        /// </summary>
        public string RetornaDimensoes(Image imagem)
        {
            return imagem.Width.ToString() + "x" + imagem.Height.ToString();

        }

        public string RetornaNomeArquivo(string caminho)
        {
            return System.IO.Path.GetFileName(caminho);
        }

        /// <summary>
        /// FileInfo.Delete does nothing when the file is already absent. It throws if the file is
        /// in use or access is denied.
        /// </summary>
        public void DeletarImagem(string pathImagem)
        {
            FileInfo fileInfo = new FileInfo(pathImagem);
            fileInfo.Delete();
        }

        /// <summary>
        /// Encrypts something through CriptografiaBO, then asks ChaveLicensaBO for a status using
        /// the application start folder and that result. Only the returned CodigoPagina drives the
        /// UI.
        /// </summary>
        public void Logar()
        {
            CriptografiaBO criptografiaBO = new CriptografiaBO();
            TOCriptografia criptografia = new TOCriptografia();
            ChaveLicensaBO chaveLicensaBO = new ChaveLicensaBO();
            TOChave toChave = new TOChave();

            bool boProcedeLogin = true;

            if (boProcedeLogin)
            {
                criptografia = criptografiaBO.Criptografar();
                toChave = chaveLicensaBO.VerificaStatus(Application.StartupPath, criptografia);

                // Codes 3 and 6 open frmPrimeiroAcesso modally and block until it closes. Codes 1,
                // 2, 4 and 5 do nothing here, and any other value shows the error box.
                switch (toChave.CodigoPagina)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        frmPrimeiroAcesso frmPrimeiroAcesso = new frmPrimeiroAcesso();
                        frmPrimeiroAcesso.ShowDialog();
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        frmPrimeiroAcesso frm6 = new frmPrimeiroAcesso();
                        frm6.ShowDialog();
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show("Erro toChave.CodigoPagina: Entre em contato com o administrador do sistema!", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the combo with every eTipoLogradouro value, sorted by the enum names' text rather
        /// than by their numeric values.
        /// </summary>
        public void CarregaLogradouro(ComboBox objDDL)
        {            
            List<eTipoLogradouro> list = new List<eTipoLogradouro>();
            list.AddRange((eTipoLogradouro[])Enum.GetValues(typeof(eTipoLogradouro)));
            // string.Compare is culture-sensitive, so the order follows the current culture's
            // alphabetical rules.
            list.Sort(delegate(eTipoLogradouro n1, eTipoLogradouro n2) { return string.Compare(n1.ToString(), n2.ToString()); });
            // Assigning the list as DataSource makes the combo display each value's ToString and
            // leaves SelectedItem as the enum value itself.
            objDDL.DataSource = list;
        }     

        /// <summary>
        /// These metadata properties read attributes from the assembly containing this class, which
        /// may differ from the entry executable.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                {
                    return "";
                }
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }
        public string AssemblyTrademarkAttribute
        {
            get
            {
                // Get all Trademark attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTrademarkAttribute), false);
                // If there aren't any Trademark attributes, return an empty string
                if (attributes.Length == 0)
                {
                    return "";
                }
                // If there is a Trademark attribute, return its value
                return ((System.Reflection.AssemblyTrademarkAttribute)attributes[0]).Trademark;
            }
        }
        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                {
                    return "";
                }
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                {
                    return "";
                }
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                {
                    return "";
                }
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        /// <summary>
        /// Treats the presence of the ProgramFiles(x86) environment variable as the sign of a
        /// 64-bit Windows; the variable is absent on 32-bit Windows.
        /// </summary>
        public bool Is64bitOS
        {
            get
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null;
            }
        }
        /// <summary>
        /// Yields the 32-bit program folder on 64-bit Windows and the ordinary program folder
        /// otherwise. It returns null only if neither variable is set.
        /// </summary>
        public string ProgramFilesX86
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                if (null == folder)
                {
                    folder = Environment.GetEnvironmentVariable("ProgramFiles");
                }
                return folder;
            }
        }
        /// <summary>
        /// Builds "dd/MM/yyyy - HH:mm:ss" from local time on a 24-hour clock, since DateTime.Hour
        /// runs from 0 to 23.
        /// </summary>
        public string RetornaDataHoraExtenso()
        {
            DateTime dataHoraAtual = DateTime.Now;
            int iAno = dataHoraAtual.Year;
            // Zero-padding is done by prepending "0" and keeping the last two characters: month 7
            // gives "07", which stays "07", while 12 gives "012", which becomes "12". The year is
            // not padded.
            string sMes = "0" + dataHoraAtual.Month;
            sMes = sMes.Substring(sMes.Length - 2, 2);
            string sDia = "0" + dataHoraAtual.Day;
            sDia = sDia.Substring(sDia.Length - 2, 2);
            string sHora = "0" + dataHoraAtual.Hour;
            sHora = sHora.Substring(sHora.Length - 2, 2);
            string sMinuto = "0" + dataHoraAtual.Minute;
            sMinuto = sMinuto.Substring(sMinuto.Length - 2, 2);
            string sSegundo = "0" + dataHoraAtual.Second;
            sSegundo = sSegundo.Substring(sSegundo.Length - 2, 2);
            string dataHoraExtenso = sDia + "/" + sMes + "/" + iAno.ToString() + " - " + sHora + ":" + sMinuto + ":" + sSegundo;
            return dataHoraExtenso;
        }

        /// <summary>
        /// The four Retorna methods below read fields 0 through 3 of pipe-separated text, so
        /// "a|b|c|d" yields "a", "b", "c" and "d" respectively. Text with too few fields makes the
        /// index throw IndexOutOfRangeException.
        /// </summary>
        public string RetornaIdUnidade(string texto)
        {
            string[] dados = texto.Split('|');

            return dados[0];
        }

        public string RetornaMunicipioEstado(string texto)
        {
            string[] dados = texto.Split('|');

            return dados[1];
        }

        public string RetornaRazaoSocial(string texto)
        {
            string[] dados = texto.Split('|');

            return dados[2];
        }

        public string RetornaNumeroECV(string texto)
        {
            string[] dados = texto.Split('|');

            return dados[3];
        }

        /// <summary>
        /// Keeps everything before the first hyphen, so "ABC-1234" gives "ABC". Text with no hyphen
        /// is returned whole.
        /// </summary>
        public string RetornaPlaca(string texto)
        {
            string[] dados = texto.Split('-');

            return dados[0];
        }     
    }
}
