/*
 * Lists every car once when the form loads, then filters that list in memory as the search text
 * changes. The base search form gets the grid through grade, and escolher hands the picked id to
 * the shared Global fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Turismo.Entidades;

namespace Turismo.Interface
{
    public partial class FrmCarroLocalizar : FrmLocalizar
    {
        List<Carro> carros;

        public FrmCarroLocalizar() => InitializeComponent();

        private void FrmCarroLocalizar_Load(object sender, EventArgs e)
        {
            // Loaded only once, so later filtering never calls listar again and cars added while
            // the form is open do not appear.
            carros = new Carro().listar("", "order by c.carro");
            txtLocalizar_TextChanged(sender, e);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            string texto = txtLocalizar.Text.Trim().ToUpper();
            dataGridView1.Rows.Clear();
            // Text is matched against frota, marca, modelo and placa joined by spaces; an empty
            // box matches every car, since Contains("") is true.
            foreach (Carro c in carros.Where(c => (c.carro + " " + c.marca + " " + c.modelo + " " + c.placa).ToUpper().Contains(texto)))
            {
                dataGridView1.Rows.Add(c.id, c.carro, c.marca, c.modelo, c.placa);
            }
        }

        protected override DataGridView grade => dataGridView1;

        // FrmContratos lê Global.id e FrmContratosRelatorio01 lê Global.idCarro: os dois recebem o id.
        protected override void escolher(int id) => Global.id = Global.idCarro = id;
    }
}
