/*
 * Identifies a person by fingerprint against a list of allowed users fetched from a web service,
 * using the NITGEN NBioBSP SDK. On load it checks that a reader is attached, sets the SDK capture
 * options, loads the users' stored templates and adds each one to an in-memory IndexSearch engine
 * under that user's biometric ID. A one-second timer then polls the reader: each tick opens the
 * device, captures a finger if one is present, closes the device and searches the index with the
 * captured template. A match swaps the status picture, sets `validou` for LIBERACAO_LAUDO checks
 * and hides the form; a failed search switches polling back on for another try.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NITGEN.SDK.NBioBSP;
using System.Security.Cryptography;
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.Util;

namespace Ralreria.WebBrowser.UI
{
    public class frmCapturaVistoriador : Form
    {
        #region [ Dados ]

        private NBioAPI.Type.HFIR m_hNewFIR;
        private NBioAPI.Type.FIR_TEXTENCODE m_textFIR;
        /// <summary>
        /// Filled by EnumerateDevice in the Load handler; only its count is checked there.
        /// </summary>
        private NBioAPI.Type.DEVICE_INFO_EX[] m_DeviceInfoEx;
        /// <summary>
        /// Search engine bound to m_NBioAPI; it holds the templates added by PopulaAddFIR, and
        /// Comparar searches it.
        /// </summary>
        private NBioAPI.IndexSearch m_IndexSearch;
        private NBioAPI.Type.WINDOW_OPTION m_WinOption;
        private NBioAPI m_NBioAPI;        
        /// <summary>
        /// Built by ConsultarUsuarioBiometria; PopulaAddFIR and Filtra read it.
        /// </summary>
        private List<Ralreria.WebBrowser.Servico.TOUsuario> _listaUsuarios;

        #endregion

        #region [ Variaveis Publicas ]

        public Ralreria.WebBrowser.TO.TOUnidadeNegocio toUnidadeNegocio;
        public int idOrdemServico = 0;        
        public eTipoVerificacao enumTipoVerificacao;
        /// <summary>
        /// Six hex digits, read two at a time by SetInitValue into the three bytes of the
        /// fingerprint foreground colour.
        /// </summary>
        public string textFpColor = "000000";
        public string textBkColor = "FFFFFF";
        /// <summary>
        /// Set to true only when Comparar finds a match while the check type is LIBERACAO_LAUDO.
        /// </summary>
        public bool validou = false;
        public string nomeUsuarioMsg = string.Empty;

        #endregion

        #region [ Controles ]

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pcDigital;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox gbPasso1;
        private System.Windows.Forms.PictureBox imgPolegarDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.PictureBox img1;
        private System.Windows.Forms.PictureBox img1_OK;

        #endregion

        /// <summary>
        /// Sets the fields after InitializeComponent; any exception in either step is shown as a
        /// message box rather than thrown.
        /// </summary>
        public frmCapturaVistoriador(Ralreria.WebBrowser.TO.TOUnidadeNegocio _toUnidadeNegocio, int _idOrdemServico, eTipoVerificacao _eTipoVerificacao)
        {
            try
            {
                InitializeComponent();

                toUnidadeNegocio = _toUnidadeNegocio;
                idOrdemServico = _idOrdemServico;
                enumTipoVerificacao = _eTipoVerificacao;
            }
            catch (Exception)
            {
                String msg = "Não foi detectado o leitor biométrico, conecte novamente ou entre em contato o administrador do sistema!";
                MensagemError(msg);
            }
        }

        /// <summary>
        /// This overload leaves idOrdemServico at its default of 0.
        /// </summary>
        public frmCapturaVistoriador(Ralreria.WebBrowser.TO.TOUnidadeNegocio _toUnidadeNegocio, eTipoVerificacao _eTipoVerificacao)
        {
            try
            {
                toUnidadeNegocio = _toUnidadeNegocio;
                enumTipoVerificacao = _eTipoVerificacao;

                InitializeComponent();
            }
            catch (Exception)
            {
                String msg = "Não foi detectado o leitor biométrico, conecte novamente ou entre em contato o administrador do sistema!";
                MensagemError(msg);
            }
        }

        private void frmCapturaVistoriador_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer enables the timer, so polling is held off here until the users are
                // loaded and indexed; if any step below throws, it stays off.
                timer1.Enabled = false;

                UtilAssembly utilAssembly = new UtilAssembly();
                this.Text = utilAssembly.AssemblyProduct;

                //Instancia a biometria
                m_NBioAPI = new NBioAPI();
                
                m_textFIR = new NBioAPI.Type.FIR_TEXTENCODE();
                m_WinOption = new NBioAPI.Type.WINDOW_OPTION();
                m_WinOption.Option2 = new NBioAPI.Type.WINDOW_OPTION_2();
                
                m_IndexSearch = new NBioAPI.IndexSearch(m_NBioAPI);
                
                m_hNewFIR = null;

                uint dwCount;
                short[] sIndex;

                uint ret = m_NBioAPI.EnumerateDevice(out dwCount, out sIndex, out m_DeviceInfoEx);
                                
                // With no reader found the form shows an error and closes before any web service
                // call.
                if (dwCount == 0)
                {
                    MensagemError("Leitor biométrico não localizado!");
                    Close();
                    return;
                }
                
                // Must run after InitializeComponent, since it reads pcDigital.Handle.
                SetInitValue();
                                                               
                ConsultarUsuarioBiometria();

                PopulaAddFIR();

                timer1.Enabled = true;
            }
            catch (Exception ex)
            {
                // The API object exists only if the exception came after its creation, so the
                // device is closed only then.
                if (m_NBioAPI != null)
                    FechaDispositivo();

                MensagemError(ex.Message);
            }
        }

        #region [ Métodos ]
        
        /// <summary>
        /// Returns true on a match and false on a failed search or an exception. The finally block
        /// always stops the timer and closes the device; timer1_Tick switches the timer back on
        /// when this returns false.
        /// </summary>
        private bool Comparar(string captura)
        {
            bool resultado = true;
            
            try
            {
                NBioAPI.Type.FIR_TEXTENCODE text_FIR_Fmr = new NBioAPI.Type.FIR_TEXTENCODE();

                text_FIR_Fmr.TextFIR = captura;

                NBioAPI.IndexSearch.CALLBACK_INFO_0 cbInfo = new NBioAPI.IndexSearch.CALLBACK_INFO_0();

                cbInfo.CallBackFunction = new NBioAPI.IndexSearch.INDEXSEARCH_CALLBACK(myCallback);

                NBioAPI.IndexSearch.FP_INFO matchFp;

                // On success matchFp.ID is the ID that PopulaAddFIR passed to AddFIR for the
                // matching template, that is, the user's IdUsuarioBiometria.
                uint ret = m_IndexSearch.IdentifyData(text_FIR_Fmr, NBioAPI.Type.FIR_SECURITY_LEVEL.NORMAL, out matchFp, cbInfo);

                if (ret != NBioAPI.Error.NONE)
                {
                    MensagemError("Biometria não identificada ou usuário não tem permissão!");
                    MessageBox.Show(NBioAPI.Error.GetErrorDescription(ret) + " [" + ret + "]", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    pcDigital.BackColor = System.Drawing.Color.White;

                    return false;
                }

                //Filtra o usuario com base no IdUsuarioBiometria retornado na biometria
                Ralreria.WebBrowser.Servico.TOUsuario toUsuario = Filtra((uint)matchFp.ID);

                // img1 and img1_OK share the same position, so this swaps the plain picture for
                // the confirmation picture.
                img1.Visible = false;
                img1_OK.Visible = true;

                if (enumTipoVerificacao == eTipoVerificacao.LIBERACAO_LAUDO)
                {
                    validou = true;
                }

                // Hides the form rather than closing it, so the caller can still read `validou`.
                this.Hide();
            }
            catch (Exception ex)
            {
                resultado = false;
                timer1.Enabled = false;
                MensagemError(ex.Message);
            }
            finally
            {
                timer1.Enabled = false;
                FechaDispositivo();
            }
            
            return resultado;
        }

        /// <summary>
        /// Each colour string yields three bytes in index order: "000000" gives 0,0,0 and "FFFFFF"
        /// gives 255,255,255. A string shorter than six characters makes Substring throw, and the
        /// Load handler catches it.
        /// </summary>
        private void SetInitValue()
        {
            // The INVISIBLE style keeps the SDK's own capture window hidden; FingerWnd passes
            // pcDigital's handle to the SDK as the fingerprint window.
            m_WinOption.WindowStyle = (uint)NBioAPI.Type.WINDOW_STYLE.INVISIBLE;

            m_WinOption.Option2.FPForeColor[0] = Convert.ToByte(textFpColor.Substring(0, 2), 16);
            m_WinOption.Option2.FPForeColor[1] = Convert.ToByte(textFpColor.Substring(2, 2), 16);
            m_WinOption.Option2.FPForeColor[2] = Convert.ToByte(textFpColor.Substring(4, 2), 16);

            m_WinOption.Option2.FPBackColor[0] = Convert.ToByte(textBkColor.Substring(0, 2), 16);
            m_WinOption.Option2.FPBackColor[1] = Convert.ToByte(textBkColor.Substring(2, 2), 16);
            m_WinOption.Option2.FPBackColor[2] = Convert.ToByte(textBkColor.Substring(4, 2), 16);

            m_WinOption.FingerWnd = pcDigital.Handle;
        }

        /// <summary>
        /// List.Find returns the first user whose ID matches, or null if there is none; for
        /// example, a match ID of 42u looks up IdUsuarioBiometria 42.
        /// </summary>
        private Ralreria.WebBrowser.Servico.TOUsuario Filtra(uint idUsuarioBiometria)
        {
            return _listaUsuarios.Find(u => u.IdUsuarioBiometria == (int)idUsuarioBiometria);
        }

        /// <summary>
        /// Reports no error for every progress callback from IdentifyData.
        /// </summary>
        public uint myCallback(ref NBioAPI.IndexSearch.CALLBACK_PARAM_0 cbParam0, IntPtr userParam)
        {            
            return NBioAPI.Error.NONE;
        }

        /// <summary>
        /// Returns the idUsuario of the first row for the given biometric ID, or 0 when the table
        /// is empty or parsing fails; on success it also shows the person's name in upper case.
        /// </summary>
        private int Consultar(int _idUsuarioBiometria)
        {
            int resultado = 0;

            UtilWS objUtilWS = new UtilWS();
            
            DataTable dtb = objUtilWS.ListarUsuarioID(_idUsuarioBiometria);

            if (dtb.Rows.Count <= 0)
                return 0;

            try
            {
                resultado = int.Parse(dtb.Rows[0]["idUsuario"].ToString());
                MensagemInformation("Funcionário idenficado: " + dtb.Rows[0]["Nome"].ToString().ToUpper());
            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }

            return resultado;
        }

        private void ConsultarUsuarioBiometria()
        {
            try
            {
                UtilWS objUtilWS = new UtilWS();

                DataTable dtb = null;
                
                // A table is loaded only for LIBERACAO_LAUDO, filtered by business unit and
                // service order.
                if (enumTipoVerificacao == eTipoVerificacao.LIBERACAO_LAUDO)
                {
                    dtb = objUtilWS.ListarBiometriaVistoriadorSISCSV_USUARIO(toUnidadeNegocio.IdUnidadeNegocio, idOrdemServico);
                }

                _listaUsuarios = new List<Ralreria.WebBrowser.Servico.TOUsuario>();

                // Each row must have IdUsuario, IdUsuarioBiometria, Nome and ValorBiometria
                // columns; a non-numeric ID makes int.Parse throw, which ends the loop with the
                // users read so far.
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    int idUsuario = int.Parse(dtb.Rows[i]["IdUsuario"].ToString());
                    int idUsuarioBiometria = int.Parse(dtb.Rows[i]["IdUsuarioBiometria"].ToString());
                    string nome = dtb.Rows[i]["Nome"].ToString();
                    string valorBiometria = dtb.Rows[i]["ValorBiometria"].ToString();

                    _listaUsuarios.Add(new Ralreria.WebBrowser.Servico.TOUsuario(idUsuario, idUsuarioBiometria, nome, valorBiometria));
                }

            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }
        }

        private void PopulaAddFIR()
        {
            // InitEngine runs before any template is added, so the engine starts from what this
            // method adds.
            m_IndexSearch.InitEngine();

            try
            {
                for (int i = 0; i < _listaUsuarios.Count; i++)
                {
                    NBioAPI.Type.FIR_TEXTENCODE text_FIR_Fmr = new NBioAPI.Type.FIR_TEXTENCODE();
                    text_FIR_Fmr.TextFIR = _listaUsuarios[i].ValorBiometria.ToString();

                    int idUsuarioBiometria = _listaUsuarios[i].IdUsuarioBiometria;

                    NBioAPI.IndexSearch.FP_INFO[] fpInfo;
                    // Each template is keyed by its user's biometric ID, the value IdentifyData
                    // later returns in FP_INFO.ID.
                    uint ret = m_IndexSearch.AddFIR(text_FIR_Fmr, (uint)idUsuarioBiometria, out fpInfo);

                    if (ret != NBioAPI.Error.NONE)
                    {
                        MessageBox.Show(NBioAPI.Error.GetErrorDescription(ret) + " [" + ret + "]", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // The first rejected template stops the loop; templates added before it
                        // stay in the engine, and later ones are skipped.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }
        }
                
        #endregion

        #region [ Métodos Úteis ]

        private void AbreDispositivo()
        {
            try
            {
                // DEVICE_ID.AUTO lets the SDK choose the attached reader; only a
                // NullReferenceException is caught here.
                m_NBioAPI.OpenDevice((short)NBioAPI.Type.DEVICE_ID.AUTO);
            }
            catch (NullReferenceException err)
            {
                MensagemError(err.Message);
            }
        }

        private void FechaDispositivo()
        {
            m_NBioAPI.CloseDevice((short)NBioAPI.Type.DEVICE_ID.AUTO);
        }

        private void MensagemInformation(string _mensagem)
        {
            UtilAssembly utilAssembly = new UtilAssembly();
            MessageBox.Show(_mensagem, utilAssembly.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void MensagemError(string _mensagem)
        {
            UtilAssembly utilAssembly = new UtilAssembly();
            MessageBox.Show(_mensagem, utilAssembly.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void MensagemWarning(string _mensagem)
        {
            UtilAssembly utilAssembly = new UtilAssembly();
            MessageBox.Show(_mensagem, utilAssembly.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns string.Empty when no finger is on the sensor, null after a failed capture and
        /// warning, and otherwise the captured template as text. The device is opened and closed on
        /// every call, once per timer tick.
        /// </summary>
        public string RetornaCaptura()
        {
            AbreDispositivo();

            bool bCheckFinger;
            m_NBioAPI.CheckFinger(out bCheckFinger);

            if (!bCheckFinger)
            {
                FechaDispositivo();
                return string.Empty;
            }
            else
            {
                NBioAPI.Type.HFIR hNewFIR;
                
                uint ret = m_NBioAPI.Capture(out hNewFIR,-1,m_WinOption);

                if (ret != NBioAPI.Error.NONE)
                {
                    FechaDispositivo();
                    MensagemWarning("Não foi possível identificar a biometria, por favor tente novamente!");
                    return null;
                }
                else
                {
                    // The device is closed before conversion because conversion works on the
                    // captured handle, not on the reader.
                    FechaDispositivo();
                    m_NBioAPI.GetTextFIRFromHandle(hNewFIR, out m_textFIR, true);
                    return m_textFIR.TextFIR.ToString();
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs every 1000 ms while enabled. Null and empty results both skip the search, so the
        /// timer keeps polling until a finger is read.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                string texto = RetornaCaptura();
                if(!string.IsNullOrEmpty(texto))
                {
                    // Stops ticks while the search runs, so a second capture cannot start before
                    // Comparar returns.
                    timer1.Enabled = false;

                    bool retornaVerificacao = Comparar(texto);

                    if (retornaVerificacao == false)
                    {
                        timer1.Enabled = true;
                        return;
                    }
                    else
                    {
                        timer1.Enabled = false;
                    }
                }               
            }
            catch(Exception ex)
            {
                MensagemError(ex.Message);
            }
        }

        private void frmCapturaVistoriador_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so no capture starts while the form is closing.
            timer1.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the timer is enabled with a 1000 ms interval, pcDigital is the area
        /// used as the fingerprint window, and the Load and FormClosing handlers are wired up at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapturaVistoriador));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gbPasso1 = new System.Windows.Forms.GroupBox();
            this.img1_OK = new System.Windows.Forms.PictureBox();
            this.pcDigital = new System.Windows.Forms.PictureBox();
            this.imgPolegarDir = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.img1 = new System.Windows.Forms.PictureBox();
            this.gbPasso1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img1_OK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDigital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPolegarDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gbPasso1
            // 
            this.gbPasso1.BackColor = System.Drawing.Color.White;
            this.gbPasso1.Controls.Add(this.img1_OK);
            this.gbPasso1.Controls.Add(this.pcDigital);
            this.gbPasso1.Controls.Add(this.imgPolegarDir);
            this.gbPasso1.Controls.Add(this.label1);
            this.gbPasso1.Controls.Add(this.lblMensagem);
            this.gbPasso1.Controls.Add(this.img1);
            this.gbPasso1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbPasso1.Location = new System.Drawing.Point(1, -5);
            this.gbPasso1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPasso1.Name = "gbPasso1";
            this.gbPasso1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPasso1.Size = new System.Drawing.Size(199, 187);
            this.gbPasso1.TabIndex = 34;
            this.gbPasso1.TabStop = false;
            // 
            // img1_OK
            // 
            this.img1_OK.Image = global::Ralreria.WebBrowser.UI.Properties.Resources.numero1biometria;
            this.img1_OK.Location = new System.Drawing.Point(11, 116);
            this.img1_OK.Name = "img1_OK";
            this.img1_OK.Size = new System.Drawing.Size(60, 60);
            this.img1_OK.TabIndex = 49;
            this.img1_OK.TabStop = false;
            // 
            // pcDigital
            // 
            this.pcDigital.BackColor = System.Drawing.SystemColors.Window;
            this.pcDigital.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcDigital.Location = new System.Drawing.Point(103, 54);
            this.pcDigital.Name = "pcDigital";
            this.pcDigital.Size = new System.Drawing.Size(87, 122);
            this.pcDigital.TabIndex = 10;
            this.pcDigital.TabStop = false;
            // 
            // imgPolegarDir
            // 
            this.imgPolegarDir.Location = new System.Drawing.Point(45, 526);
            this.imgPolegarDir.Name = "imgPolegarDir";
            this.imgPolegarDir.Size = new System.Drawing.Size(100, 55);
            this.imgPolegarDir.TabIndex = 47;
            this.imgPolegarDir.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Consulta";
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ForeColor = System.Drawing.Color.Green;
            this.lblMensagem.Location = new System.Drawing.Point(7, 33);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(183, 13);
            this.lblMensagem.TabIndex = 34;
            this.lblMensagem.Text = "Coloque o dedo no sensor !";
            // 
            // img1
            // 
            this.img1.Location = new System.Drawing.Point(11, 116);
            this.img1.Name = "img1";
            this.img1.Size = new System.Drawing.Size(60, 60);
            this.img1.TabIndex = 33;
            this.img1.TabStop = false;
            // 
            // frmCapturaVistoriador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(204, 187);
            this.Controls.Add(this.gbPasso1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCapturaVistoriador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Biometria";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCapturaVistoriador_FormClosing);
            this.Load += new System.EventHandler(this.frmCapturaVistoriador_Load);
            this.gbPasso1.ResumeLayout(false);
            this.gbPasso1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img1_OK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDigital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPolegarDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
