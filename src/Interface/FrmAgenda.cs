/*
 * Books a fleet car for a client's trip and lists the bookings whose departure falls in a chosen
 * date range. The client, destination and car lookup dialogs return their choice through the
 * shared Global.id and Global.idCarro fields. The picked values are held in idCliente, idDestino
 * and carro, where 0 means nothing is chosen yet. Saving checks that all three are chosen, that
 * the return date is not before departure, and that the car has no overlapping booking. Only then
 * does it insert, reload the grid and clear the fields. Clicking a grid row loads that booking
 * back into the fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Turismo.Entidades;
using Turismo.Negocio;

namespace Turismo.Interface
{
    public partial class FrmAgenda : Form
    {
        Agenda agenda = new Agenda();
        /// <summary>
        /// Each holds 0 until a lookup or a grid row fills it. btnGravar rejects the save while any
        /// is 0.
        /// </summary>
        int idCliente = 0, idDestino = 0, carro = 0;

        public FrmAgenda() => InitializeComponent();

        private void FrmAgenda_Load(object sender, EventArgs e)
        {
            // The range opens on day 1 of the current month. AddMonths(1) then gives day 1 of the
            // next month, and AddDays(-1) steps back to this month's last day, for example day 30
            // in a 30-day month.
            dtInicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtFim.Value = dtInicio.Value.AddMonths(1).AddDays(-1);
            carregarGrid();
            limpar();
        }

        private void carregarGrid()
        {
            // BETWEEN includes both ends, so bookings departing on the first or last day of the
            // range are listed.
            string condicao = " where dataSaida between '" + Validacoes.dataBD(dtInicio.Value.ToShortDateString())
                + "' and '" + Validacoes.dataBD(dtFim.Value.ToShortDateString()) + "'";
            dataGridView1.Rows.Clear();
            // A null result from listar is replaced by an empty list, so the grid just stays
            // empty.
            foreach (Agenda a in agenda.listar(condicao, " order by dataSaida") ?? new List<Agenda>())
            {
                // situacao is used as an index into comboSituacao.Items, so a stored value outside
                // the combo's item range throws here.
                dataGridView1.Rows.Add(a.id, a.dataSaida.ToShortDateString(), a.dataRetorno.ToShortDateString(), a.cliente, a.destino, a.carro,
                    comboSituacao.Items[a.situacao]);
            }
        }

        private void btnListar_Click(object sender, EventArgs e) => carregarGrid();

        private void limpar()
        {
            // Resetting to 0 makes btnGravar refuse to save until new choices are made.
            idCliente = idDestino = carro = 0;
            txtCliente.Text = txtDestino.Text = txtCarro.Text = txtKms.Text = txtObservacoes.Text = "";
            dtSolicitacao.Value = dtSaida.Value = dtRetorno.Value = DateTime.Today;
            comboSituacao.SelectedIndex = 0;
        }

        private void btnNovo_Click(object sender, EventArgs e) => limpar();

        private void btnCliente_Click(object sender, EventArgs e)
        {
            // Reset before opening the dialog, so a value left from an earlier lookup is not read
            // as a new choice when the dialog closes without one.
            Global.id = 0;
            new FrmClienteLocalizar().ShowDialog();
            if (Global.id > 0)
            {
                Cliente c = new Cliente().carregar(Global.id);
                idCliente = c.id;
                txtCliente.Text = c.nome;
            }
        }

        private void btnDestino_Click(object sender, EventArgs e)
        {
            Global.id = 0;
            new FrmDestinoLocalizar().ShowDialog();
            if (Global.id > 0)
            {
                Destino d = new Destino().carregar(Global.id);
                idDestino = d.id;
                txtDestino.Text = d.destino;
                txtKms.Text = d.kms.ToString();
            }
        }

        private void btnCarro_Click(object sender, EventArgs e)
        {
            Global.idCarro = 0;
            new FrmCarroLocalizar().ShowDialog();
            if (Global.idCarro > 0)
            {
                // The field keeps the car's fleet number (its carro value), not its record id.
                // That number is used in the overlap query and stored on the booking.
                carro = new Carro().atualizar(Global.idCarro).carro;
                txtCarro.Text = carro.ToString();
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            string retorno;
            int kms;
            if (idCliente == 0 || idDestino == 0 || carro == 0)
            {
                retorno = "Necessário escolher Cliente, Destino e Carro...";
            }
            else if (dtRetorno.Value.Date < dtSaida.Value.Date)
            {
                retorno = "Data de retorno anterior à data de saída...";
            }
            else if (agenda.reservaCarro("where carro = " + carro + " and dataSaida <= '" + Validacoes.dataBD(dtRetorno.Value.ToShortDateString())
                + "' and dataRetorno >= '" + Validacoes.dataBD(dtSaida.Value.ToShortDateString()) + "'") > 0)
            {
                // Reached when reservaCarro counts a booking of this car that starts on or before
                // the new return and ends on or after the new departure. For example, an existing
                // 10–15 against a new 15–20 gives 10<=20 and 15>=15, so a same-day handover counts
                // as a clash.
                retorno = "Carro " + carro + " já está reservado neste período, verifique...";
            }
            else
            {
                Agenda a = new Agenda();
                a.id = agenda.getId();
                a.idCliente = idCliente;
                a.idDestino = idDestino;
                a.cliente = txtCliente.Text;
                a.destino = txtDestino.Text;
                a.dataSolicitacao = dtSolicitacao.Value.Date;
                a.dataSaida = dtSaida.Value.Date;
                a.dataRetorno = dtRetorno.Value.Date;
                // A blank or non-numeric distance is stored as 0.
                a.kms = int.TryParse(txtKms.Text.Trim(), out kms) ? kms : 0;
                a.carro = carro;
                a.situacao = comboSituacao.SelectedIndex;
                a.observacoes = txtObservacoes.Text.Trim();
                // Cleared before the insert so that any text in it afterwards is read as the
                // insert's error.
                Global.msg = "";
                agenda.insert(a);
                retorno = Global.msg == "" ? "OK! Agendamento gravado com sucesso..." : "ERRO! " + Global.msg;
                carregarGrid();
                limpar();
            }
            MessageBox.Show(retorno, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which has no booking behind it.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Cell 0 holds the booking id that carregarGrid wrote first in each row.
            Agenda a = agenda.carregar(Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value));
            if (a == null)
            {
                return;
            }
            idCliente = a.idCliente;
            idDestino = a.idDestino;
            carro = a.carro;
            txtCliente.Text = a.cliente;
            txtDestino.Text = a.destino;
            txtCarro.Text = a.carro.ToString();
            dtSolicitacao.Value = a.dataSolicitacao;
            dtSaida.Value = a.dataSaida;
            dtRetorno.Value = a.dataRetorno;
            txtKms.Text = a.kms.ToString();
            // situacao must be a valid index into comboSituacao, the same rule as in carregarGrid.
            comboSituacao.SelectedIndex = a.situacao;
            txtObservacoes.Text = a.observacoes;
        }
    }
}
