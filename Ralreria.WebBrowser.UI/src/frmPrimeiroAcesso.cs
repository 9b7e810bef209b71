/*
 * Builds a first-access form in code. On load it fills the logradouro and estado lists, and every
 * change of estado reloads the cidade list from UtilWS. Solicitar checks the unit code and e-mail,
 * then sends the form data and this machine's MAC address to UtilWS. It also stores the MAC
 * locally and mails a request built from the service's unit record merged with the form. Validar
 * takes the typed serial, or asks the service for the one generated for this MAC, and checks it
 * with VerificaChave. If the serial is valid, Validar saves it and, when the unit code parses,
 * also saves that unit's data. Every handler catches exceptions and shows them in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ralreria.WebBrowser.BO;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.UI
{
    /// <summary>
    /// Primeiro acesso: envia a solicitação da chave de licença (dados do usuário, MAC e e-mail)
    /// e valida o serial recebido com ChaveLicensaBO.VerificaChave.
    /// </summary>
    public class frmPrimeiroAcesso : Form
    {
        #region [ Controles ]

        private TextBox txtCodigoUnidade;
        private TextBox txtNome;
        private TextBox txtRg;
        private TextBox txtCpf;
        private TextBox txtCep;
        private ComboBox cboLogradouro;
        private TextBox txtEndereco;
        private TextBox txtNumero;
        private TextBox txtComplemento;
        private TextBox txtBairro;
        private ComboBox cboEstado;
        private ComboBox cboCidade;
        private TextBox txtEmail;
        private TextBox txtSerial;
        private Button btnSolicitar;
        private Button btnValidar;

        #endregion

        public frmPrimeiroAcesso()
        {
            InitializeComponent();
        }

        private void frmPrimeiroAcesso_Load(object sender, EventArgs e)
        {
            try
            {
                UtilAssembly obj = new UtilAssembly();
                this.Text = obj.AssemblyProduct + " - Primeiro Acesso";

                new Util().CarregaLogradouro(cboLogradouro);

                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them from the start. Assigning DataSource can raise SelectedIndexChanged, which
                // fills cboCidade.
                cboEstado.DisplayMember = "NomeEstado";
                cboEstado.ValueMember = "SiglaEstado";
                cboEstado.DataSource = new UtilWS().CarregaEstado();
            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }
        }

        private void cboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a string sigla triggers a reload. A null or non-string SelectedValue leaves
                // cboCidade as it was.
                if (cboEstado.SelectedValue is string)
                {
                    cboCidade.DisplayMember = "NomeMunicipio";
                    cboCidade.ValueMember = "IdMunicipio";
                    cboCidade.DataSource = new UtilWS().CarregaCidade(cboEstado.SelectedValue.ToString());
                }
            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }
        }

        private void btnSolicitar_Click(object sender, EventArgs e)
        {
            try
            {
                EmailBO emailBO = new EmailBO();
                int idUnidadeNegocio;

                // The unit code must parse as an int, so "12a" stops here before any service call.
                if (!int.TryParse(txtCodigoUnidade.Text, out idUnidadeNegocio))
                {
                    MensagemWarning("Informe o código da unidade!");
                    return;
                }
                if (!emailBO.IsValidEmail(txtEmail.Text))
                {
                    MensagemWarning("E-mail inválido!");
                    return;
                }

                ChaveLicensaBO chaveLicensaBO = new ChaveLicensaBO();
                CriptografiaBO criptografiaBO = new CriptografiaBO();
                string macAdress = chaveLicensaBO.RetornaGetMacAdress();

                UtilWS objUtilWS = new UtilWS();
                objUtilWS.IdUnidadeNegocio = idUnidadeNegocio;
                objUtilWS.Nome = txtNome.Text;
                objUtilWS.Rg = txtRg.Text;
                objUtilWS.Cpf = txtCpf.Text;
                objUtilWS.Cep = txtCep.Text;
                // Each cboLogradouro item must be a boxed eTipoLogradouro: Avenida is sent as 2.
                // With nothing selected, unboxing null throws, and the catch below reports it.
                objUtilWS.IdLogradouro = (int)(eTipoLogradouro)cboLogradouro.SelectedItem;
                objUtilWS.Endereco = txtEndereco.Text;
                objUtilWS.Numero = txtNumero.Text;
                objUtilWS.Complemento = txtComplemento.Text;
                objUtilWS.Bairro = txtBairro.Text;
                // Convert.ToInt32 of a null SelectedValue gives 0, so a missing cidade is sent as
                // IdCidade 0 instead of failing.
                objUtilWS.IdCidade = Convert.ToInt32(cboCidade.SelectedValue);
                objUtilWS.Email = txtEmail.Text;
                objUtilWS.MacAddres = macAdress;

                // The service and local writes run in sequence. If a later step throws, the
                // earlier ones stay done and the message box shows the error.
                objUtilWS.GravaSolicitacao();
                objUtilWS.GravarMacAdres(idUnidadeNegocio, macAdress, txtEmail.Text);

                chaveLicensaBO.GravaMacAdress(criptografiaBO.Criptografar(), Application.StartupPath);

                // The service's unit record is the base, and the form fields overwrite it.
                // Logradouro, Cidade and Estado take the display text, not the ids.
                TOUnidadeNegocio toUnidadeNegocio = objUtilWS.ConsultaUnidadeNegocioIdUnidadeNegocio(idUnidadeNegocio.ToString());
                toUnidadeNegocio.IdUnidadeNegocio = idUnidadeNegocio;
                toUnidadeNegocio.NomeUsuario = txtNome.Text;
                toUnidadeNegocio.Rg = txtRg.Text;
                toUnidadeNegocio.Cpf = txtCpf.Text;
                toUnidadeNegocio.Cep = txtCep.Text;
                toUnidadeNegocio.Logradouro = cboLogradouro.Text;
                toUnidadeNegocio.Endereco = txtEndereco.Text;
                toUnidadeNegocio.Numero = txtNumero.Text;
                toUnidadeNegocio.Complemento = txtComplemento.Text;
                toUnidadeNegocio.Bairro = txtBairro.Text;
                toUnidadeNegocio.Cidade = cboCidade.Text;
                toUnidadeNegocio.Estado = cboEstado.Text;
                toUnidadeNegocio.EstadoCliente = toUnidadeNegocio.SiglaEstadoCliente;
                toUnidadeNegocio.Email = txtEmail.Text;
                // O e-mail lê cada campo com ToString(): o que o serviço não trouxe vai em branco.
                foreach (var propriedade in typeof(TOUnidadeNegocio).GetProperties())
                {
                    // Only writable string properties that are still null get replaced, so values
                    // already set, including those from the service, stay as they are.
                    if (propriedade.PropertyType == typeof(string) && propriedade.CanWrite && propriedade.GetValue(toUnidadeNegocio, null) == null)
                        propriedade.SetValue(toUnidadeNegocio, string.Empty, null);
                }

                TOEmail toEmail = emailBO.MontarEmail(toUnidadeNegocio, macAdress);

                // The boolean result of the send alone picks the success or retry message.
                if (objUtilWS.EnviaEmailWebBrowser(toEmail.EmailTo, toEmail.EmailAssunto, toEmail.EmailCorpo))
                    MensagemInformation("Solicitação enviada com sucesso! Aguarde o serial no e-mail informado.");
                else
                    MensagemWarning("Não foi possível enviar a solicitação, tente novamente!");
            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            try
            {
                ChaveLicensaBO chaveLicensaBO = new ChaveLicensaBO();
                string serial = txtSerial.Text.Trim();

                // An empty serial box makes the service look up the serial generated for this
                // machine's MAC address.
                if (serial == string.Empty)
                    serial = new UtilWS().RetornaSerialGerado(chaveLicensaBO.RetornaGetMacAdress());

                // A serial that is still empty, or that VerificaChave rejects, stops here before
                // anything is saved.
                if (string.IsNullOrEmpty(serial) || !chaveLicensaBO.VerificaChave(serial, Application.StartupPath))
                {
                    MensagemWarning("Serial inválido!");
                    return;
                }

                CriptografiaBO criptografiaBO = new CriptografiaBO();
                // The serial is stored only after verification has passed.
                chaveLicensaBO.GravaSerial(criptografiaBO.Criptografar(), Application.StartupPath, serial);

                int idUnidadeNegocio;
                // The unit code is optional here: if it does not parse, the unit data is skipped
                // but validation still reports success.
                if (int.TryParse(txtCodigoUnidade.Text, out idUnidadeNegocio))
                {
                    TOUnidadeNegocio toUnidadeNegocio = new UtilWS().ConsultaUnidadeNegocioIdUnidadeNegocio(idUnidadeNegocio.ToString());
                    chaveLicensaBO.GravaNomeIdUnidadeNegocio(criptografiaBO.Criptografar(toUnidadeNegocio), Application.StartupPath);
                    chaveLicensaBO.GravaSessaoRedeParametro(toUnidadeNegocio, Application.StartupPath);
                }

                MensagemInformation("Serial validado com sucesso!");
                Close();
            }
            catch (Exception ex)
            {
                MensagemError(ex.Message);
            }
        }

        #region [ Métodos Úteis ]

        /// <summary>
        /// Each message helper builds a new UtilAssembly just to use AssemblyProduct as the box
        /// title.
        /// </summary>
        private void MensagemInformation(string _mensagem)
        {
            UtilAssembly obj = new UtilAssembly();
            MessageBox.Show(_mensagem, obj.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void MensagemError(string _mensagem)
        {
            UtilAssembly obj = new UtilAssembly();
            MessageBox.Show(_mensagem, obj.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void MensagemWarning(string _mensagem)
        {
            UtilAssembly obj = new UtilAssembly();
            MessageBox.Show(_mensagem, obj.AssemblyProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        /// <summary>
        /// Places one labelled row and returns the control so it can be stored in its field. Rows
        /// are 27 pixels apart: for row 3 the label sits at y 96 and the control at y 93, x 140,
        /// width 260. Buttons get an empty label.
        /// </summary>
        private T Campo<T>(T controle, string nome, string rotulo, int linha) where T : Control
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(12, 15 + linha * 27);
            label.Text = rotulo;
            controle.Name = nome;
            controle.Location = new Point(140, 12 + linha * 27);
            controle.Size = new Size(260, 20);
            this.Controls.Add(label);
            this.Controls.Add(controle);
            return controle;
        }

        /// <summary>
        /// Row 15 puts btnValidar at y 417 with height 23, ending at 440 inside the 450-pixel
        /// client height. Adding rows needs a taller ClientSize.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtCodigoUnidade = Campo(new TextBox(), "txtCodigoUnidade", "Código da Unidade:", 0);
            this.txtNome = Campo(new TextBox(), "txtNome", "Nome:", 1);
            this.txtRg = Campo(new TextBox(), "txtRg", "RG:", 2);
            this.txtCpf = Campo(new TextBox(), "txtCpf", "CPF:", 3);
            this.txtCep = Campo(new TextBox(), "txtCep", "CEP:", 4);
            this.cboLogradouro = Campo(new ComboBox(), "cboLogradouro", "Logradouro:", 5);
            this.txtEndereco = Campo(new TextBox(), "txtEndereco", "Endereço:", 6);
            this.txtNumero = Campo(new TextBox(), "txtNumero", "Número:", 7);
            this.txtComplemento = Campo(new TextBox(), "txtComplemento", "Complemento:", 8);
            this.txtBairro = Campo(new TextBox(), "txtBairro", "Bairro:", 9);
            this.cboEstado = Campo(new ComboBox(), "cboEstado", "Estado:", 10);
            this.cboCidade = Campo(new ComboBox(), "cboCidade", "Cidade:", 11);
            this.txtEmail = Campo(new TextBox(), "txtEmail", "E-mail:", 12);
            this.btnSolicitar = Campo(new Button(), "btnSolicitar", "", 13);
            this.txtSerial = Campo(new TextBox(), "txtSerial", "Serial:", 14);
            this.btnValidar = Campo(new Button(), "btnValidar", "", 15);
            this.cboLogradouro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEstado.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCidade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEstado.SelectedIndexChanged += new System.EventHandler(this.cboEstado_SelectedIndexChanged);
            this.btnSolicitar.Size = new Size(260, 23);
            this.btnSolicitar.Text = "Solicitar";
            this.btnSolicitar.Click += new System.EventHandler(this.btnSolicitar_Click);
            this.btnValidar.Size = new Size(260, 23);
            this.btnValidar.Text = "Validar";
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // frmPrimeiroAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(414, 450);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPrimeiroAcesso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Primeiro Acesso";
            this.Load += new System.EventHandler(this.frmPrimeiroAcesso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
