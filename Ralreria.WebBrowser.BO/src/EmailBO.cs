/*
 * Builds TOEmail messages for the licensing flow and checks e-mail syntax. MontarEmail writes an
 * HTML licence request to a fixed recipient, listing the business unit's and the user's
 * registration data, followed by the MAC value passed in. MontarEmailECV addresses a fixed HTML
 * notice, returned by CorpoEmailECV, to the unit's own e-mail. Nothing here sends a message;
 * callers receive the TOEmail and deliver it themselves.
 */
using System.Text;
using System.Text.RegularExpressions;
using Ralreria.WebBrowser.TO;

namespace Ralreria.WebBrowser.BO
{
    public class EmailBO
    {
        /// <summary>
        /// Each field is concatenated after ToString, so any null property of toUnidadeNegocio
        /// throws NullReferenceException before the message is built.
        /// </summary>
        public TOEmail MontarEmail(TOUnidadeNegocio toUnidadeNegocio, string valorMacAdress)
        {
            var corpo = new StringBuilder();
            var emailBO = new EmailBO();

            var toEmail = new TOEmail();
            toEmail.EmailTo = "serial@empresa.example";
            toEmail.EmailAssunto = "(Solicitação) Chave de Licença";

            corpo.Append("Nova Solicitação de Chave de Licença<br><br>");
            corpo.Append("::Cliente<br>");
            // The unit code and the final MAC value are the only fields set in bold and marked
            // with an asterisk.
            corpo.Append("*Código da Unidade: <b>" + toUnidadeNegocio.IdUnidadeNegocio.ToString() + "</b><br>");
            corpo.Append("Razão Social: " + toUnidadeNegocio.RazaoSocial.ToString() + "<br>");
            corpo.Append("Nome Fantasia: " + toUnidadeNegocio.NomeFantasia.ToString() + "<br>");
            corpo.Append("CNPJ: " + toUnidadeNegocio.CNPJ.ToString() + "<br>");
            corpo.Append("Inscrição Estadual: " + toUnidadeNegocio.InscricaoEstadual.ToString() + "<br>");
            corpo.Append("Telefone: " + toUnidadeNegocio.Telefone.ToString() + "<br>");
            // Endereco and Cidade appear in both the client and the user sections, taken from the
            // same properties.
            corpo.Append("Endereço: " + toUnidadeNegocio.Endereco.ToString() + "<br>");
            corpo.Append("Número: " + toUnidadeNegocio.NumeroCliente.ToString() + "<br>");
            corpo.Append("CEP: " + toUnidadeNegocio.CepCliente.ToString() + "<br>");
            corpo.Append("Bairro: " + toUnidadeNegocio.BairroCliente.ToString() + "<br>");
            corpo.Append("Cidade: " + toUnidadeNegocio.Cidade.ToString() + "<br>");
            corpo.Append("Estado: " + toUnidadeNegocio.EstadoCliente.ToString() + "<br>");
            corpo.Append("Número Portaria/Ano: " + toUnidadeNegocio.NumeroPortariaAno.ToString() + "<br>");
            corpo.Append("Circunscrição: " + toUnidadeNegocio.Circunscricao.ToString() + "<br><br>");

            corpo.Append("::Usuário<br>");
            corpo.Append("Nome: " + toUnidadeNegocio.NomeUsuario.ToString() + "<br>");
            corpo.Append("RG: " + toUnidadeNegocio.Rg.ToString() + "<br>");
            corpo.Append("CPF: " + toUnidadeNegocio.Cpf.ToString() + "<br>");
            corpo.Append("CEP: " + toUnidadeNegocio.Cep.ToString() + "<br>");
            corpo.Append("Logradouro: " + toUnidadeNegocio.Logradouro.ToString() + "<br>");
            corpo.Append("Endereco: " + toUnidadeNegocio.Endereco.ToString() + "<br>");
            corpo.Append("Numero: " + toUnidadeNegocio.Numero.ToString() + "<br>");
            corpo.Append("Complemento: " + toUnidadeNegocio.Complemento.ToString() + "<br>");
            corpo.Append("Bairro: " + toUnidadeNegocio.Bairro.ToString() + "<br>");
            corpo.Append("Cidade: " + toUnidadeNegocio.Cidade.ToString() + "<br>");
            corpo.Append("Estado: " + toUnidadeNegocio.Estado.ToString() + "<br>");
            corpo.Append("Email do solicitante: " + toUnidadeNegocio.Email.ToString() + "<br>");
            // valorMacAdress is written as given, so the caller decides whether the body carries
            // the raw or the encrypted value.
            corpo.Append("*Info Secreta: <b>" + valorMacAdress + "</b><br>");

            toEmail.EmailCorpo = corpo.ToString();

            return toEmail;
        }


        /// <summary>
        /// Only toUnidadeNegocio.Email is used here; valorMacAdress does not enter the message.
        /// </summary>
        public TOEmail MontarEmailECV(TOUnidadeNegocio toUnidadeNegocio, string valorMacAdress)
        {
            var emailBO = new EmailBO();

            var toEmail = new TOEmail();
            toEmail.EmailTo = toUnidadeNegocio.Email;
            toEmail.EmailAssunto = "Download Sistema V6 e Atualização da Documentação no Denatran";
            toEmail.EmailCorpo = CorpoEmailECV();

            return toEmail;
        }

        /// <summary>
        /// Returns a fixed XHTML page whose images and stylesheets use absolute URLs, since e-mail
        /// clients cannot resolve relative ones.
        /// </summary>
        public string CorpoEmailECV()
        {
            return
@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd""><html xmlns=""http://www.w3.org/1999/xhtml""><head><meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /><link href=""http://www.empresa.example/estilo.css"" rel=""stylesheet"" type=""text/css"" /><link href=""http://www.empresa.example/App_Themes/CSS/StyleSheet.css"" type=""text/css"" rel=""stylesheet"" /><title>Mensagem após cadastro</title></head><body><table width=""600"" border=""0"" align=""center"" cellpadding=""4"" cellspacing=""4"">  <tr>    <td align=""center"" valign=""top"" bgcolor=""#f9f9f9""><img src=""http://www.empresa.example/instrucoes/images/topo.jpg"" width=""700"" height=""148"" /></td>  </tr>  <tr>    <td width=""731"" align=""center"" valign=""top"" bgcolor=""#f9f9f9""><p><strong>Prezado cliente, </strong><br /></p>      <p>Prezado cliente o processo de Atualização cadastral foi  efetuado com sucesso, pedimos que aguarde alguns dias que será feita a conferência  de todos os dados atualizados e será enviado ao seu email cadastrado a licença/serial  para utilização do SISVI V6. </p>      <p>O próximo passo será o envio dos documentos a UGC até o dia  01/06/2011, pedimos para que reúna e digitalize todos os documentos solicitados  conforme Oficio 677/11 do CGIT/DENATRAN, o envio deverá ser feito através do  SISVI V6 no módulo &ldquo;ISO 9001&rdquo; conforme pastas já pré-cadastradas seguindo  exemplo abaixo:<br />      </p>      <p align=""center""><img src=""http://www.empresa.example/instrucoes/images/pastas.jpg"" width=""600"" /><br />      </p>      <p>Todos os documentos abaixo listados serão aceitos em formato PDF ou JPG.<br />        1 – Apresentação da Portaria de credenciamento da ECV, <strong>com data de  validade em vigor</strong> ; <br />  <br />        2 – Comprovação da localização da sede da ECV, a partir da situação cadastral, <strong>atualizada</strong> , do CNPJ e cópia da Licença ou Alvará de Funcionamento. <strong>Não será permitido  o cadastramento de ECV atuando em local diferenciado daquele constante da  portaria DENATRAN e respectivas retificações;</strong> <br />  <br />        3 – Declaração da ECV quanto à capacidade de vistoria de veículos, <strong>segundo o  porte (pequeno, médio e grande porte);</strong> <br />  <br />        4 - Apresentação, no prazo de até 30 (trinta) dias, das certidões de  regularidade com a Fazenda Federal, Estadual/Distrital, Municipal, INSS, FGTS e  de falência, <strong>com prazo de validade em vigor;</strong> <br />  <br />        5 – Relação dos vistoriadores, <strong>devidamente registrados e identificados (RG,  CPF, CTP);</strong> <br />  <br />        6 – Apresentação, <strong>no prazo de até 30 (trinta) dias</strong> , da <strong>Apólice</strong> de Seguro de Responsabilidade Civil Profissional, no valor de R$ 300.000,00  (trezentos mil reais), <strong>com prazo de cobertura em vigor.</strong> <br />  <br />        7- Declaração da área de atuação no tocante às áreas de extensão constantes das  portarias de credenciamento da ECV, lembrando que caso haja ECV credenciada no  município de extensão, a extensão perderá sua vigência, à luz do § 1º, do art.  4º, da Portaria 131/08, com redação dada pela Portaria 312/10.<br />        <br />      Ps: Caso haja dúvida em relação a veracidade da documentação enviada para  UGC, poderá ser solicitado o documento original. A ECV poderá sofrer sansões  administrativas em casos de envio de documentação não verídica.</p><p>Atenciosamente,<br />        <br />    Equipe Suporte </p></td>  </tr>  <tr>    <td bgcolor=""#f9f9f9""><img src=""http://www.empresa.example/instrucoes/images/rodape.jpg"" border=""0"" /></td>  </tr></table></body></html>";
        }

        /// <summary>
        /// The pattern requires a letter or digit first, then letters or digits separated by at
        /// most one '_', '.' or '-' at a time, an '@', a domain of alphanumeric labels joined the
        /// same way, and a final dot with a letter-only suffix of two or more characters. For
        /// example, the user part a.b-c passes but a..b or _a fails, and a suffix c is too short
        /// while br passes. A null email makes IsMatch throw ArgumentNullException.
        /// </summary>
        public bool IsValidEmail(string email)
        {
            var expressaoEmail = new Regex(@"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$");

            if (expressaoEmail.IsMatch(email))
                return true;
            else
                return false;
        }
    }
}
