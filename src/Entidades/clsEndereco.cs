/*
 * clsEndereco looks up a Brazilian address from a CEP by reading a web service's XML reply into a
 * DataSet. `getLogradouro` and `getEndereco` query two different services and report failure
 * differently. `getLogradouro` marks failure by putting "ERRO" in `Logradouro`. `getEndereco`
 * returns null when the service cannot be reached and otherwise maps the service's numeric
 * `resultado` code into `Resul`, with a message in `Logradouro`. Both return a new instance rather
 * than filling the one they are called on.
 */
using System.Data;
using System.Windows.Forms;
using Turismo.Negocio;

namespace Turismo.Entidades {
    class clsEndereco {
        public string TipoLogradouro { get; set; }
        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string IBGE { get; set; }
        public int Resul { get; set; }

        /// <summary>
        /// Fills only Logradouro, Bairro, Cidade and UF. TipoLogradouro, IBGE and Resul stay at
        /// their defaults.
        /// </summary>
        public clsEndereco getLogradouro(string cep) {
            clsEndereco endereco = new clsEndereco();
            var ds = new DataSet();
            try {
                ds.ReadXml("http://viacep.com.br/ws/" + cep + "/xml/");
                // Any failure, whether network, an empty reply or a missing table, row or column,
                // jumps to the catch below.
                DataRow row = ds.Tables[0].Rows[0];
                endereco.Logradouro = row["logradouro"].ToString();
                endereco.Bairro = row["bairro"].ToString();
                endereco.Cidade = row["localidade"].ToString();
                // Accents are stripped and the text upper-cased only after all three values are
                // read. UF is kept exactly as received.
                endereco.Logradouro = Validacoes.tirarAcentos(endereco.Logradouro).ToUpper();
                endereco.Bairro = Validacoes.tirarAcentos(endereco.Bairro).ToUpper();
                endereco.Cidade = Validacoes.tirarAcentos(endereco.Cidade).ToUpper();
                endereco.UF = row["uf"].ToString();
            } catch {
                // "ERRO" in Logradouro is the only failure signal this method gives, so callers
                // must test for that text.
                endereco.Logradouro = "ERRO";
                endereco.Bairro = "";
                endereco.Cidade = "";
                endereco.UF = "";
            }
            return endereco;
        }

        /// <summary>
        /// Unlike getLogradouro, only the download is guarded. Parsing below runs outside the try,
        /// so a missing "retorno" table, an empty table or a non-numeric resultado throws to the
        /// caller.
        /// </summary>
        public clsEndereco getEndereco(string cep) {
            clsEndereco endereco = new clsEndereco();
            var ds = new DataSet();
            try {
                ds.ReadXml("http://www.buscarcep.com.br/?cep=" + cep+ "&formato=xml&chave=SUA_CHAVE_BUSCARCEP&identificador=SEU_IDENTIFICADOR");
            } catch{                
                MessageBox.Show("Não foi possível encontrar o WebService do site: www.buscarcep.com.br. \n\n Verifique sua Conexão de Internet !\r\n", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Null means the service could not be reached, and the user has already seen an
                // error box, so callers must check for null before use.
                return null;
            }

            DataRow row = ds.Tables["retorno"].Rows[0];

            // Defaults are set before reading the code, so on any non-success result the other
            // fields are empty strings, while TipoLogradouro stays null.
            endereco.Logradouro = "";
            endereco.Bairro = "";
            endereco.Cidade = "";
            endereco.UF = "";
            endereco.IBGE = "";
            endereco.Resul = int.Parse(row["resultado"].ToString());

            // Only code 1 copies the address fields.
            if (endereco.Resul == 1) {
                endereco.TipoLogradouro = row["tipo_logradouro"].ToString();
                endereco.Logradouro = row["logradouro"].ToString();
                endereco.Bairro = row["bairro"].ToString();
                endereco.Cidade = row["cidade"].ToString();
                endereco.UF = row["uf"].ToString();
                endereco.IBGE = row["ibge_municipio_verificador"].ToString();
            }
            else if (endereco.Resul == -1) {
                endereco.Logradouro = "Cep não encontrado !";
            }
            else if (endereco.Resul == -2) {
                endereco.Logradouro = "Formato de CEP inválido !";
            }
            else if (endereco.Resul == -3) {
                endereco.Logradouro = "Busca de CEP congestionada, Aguarde alguns segundos e tente novamente. !";
            }
            else if (endereco.Resul == -4) {
                endereco.Logradouro = "IP Banido, contate o administrador !";
            }
            else if (endereco.Resul == -5) {
                endereco.Logradouro = "Chave banida. contate o administrador !";
            }
            else {
                endereco.Logradouro = "Erro na busca de CEP !";
            }
            return endereco;
        }
    }
}
