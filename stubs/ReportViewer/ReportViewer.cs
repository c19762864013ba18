// Substituto do Microsoft ReportViewer (Microsoft.Reporting.WinForms): não desenha o relatório como
// o original, só os membros que o programa usa. Carrega a definição .rdlc embutida no assembly que a
// escolheu, recusa parâmetro que a definição não declara, chama SubreportProcessing para cada
// sub-relatório da definição e mostra o que o relatório tem: o nome, os parâmetros e, numa grade por
// conjunto de dados, as linhas com os campos que a definição declara.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Panel
    {
        public ReportViewer()
        {
            AutoScroll = true;
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Instead of rendering the report as the library does, this stub lists the report name and
        /// parameter values in a text box, shows one read-only grid per dataset, and adds a label
        /// and grids for each subreport.
        /// </summary>
        public void RefreshReport()
        {
            SuspendLayout();
            Controls.Clear();
            Definicao def = LocalReport.Definicao();
            List<Control> partes = new List<Control>();
            string texto = Path.GetFileNameWithoutExtension(LocalReport.ReportEmbeddedResource ?? "").Split('.').Last();
            foreach (string p in def.Parametros)
            {
                texto += Environment.NewLine + p + ": " + (LocalReport.Parametros.TryGetValue(p, out string v) ? v : "");
            }
            partes.Add(new TextBox { Name = "parametros", Text = texto, Multiline = true, ReadOnly = true, Dock = DockStyle.Top, Height = 20 + 16 * def.Parametros.Count });
            partes.AddRange(Grades(def, LocalReport.DataSources));

            // Subreport parameters are worked out once, from the first row of the main dataset,
            // whereas the library processes a subreport inside a table region for each row
            // instance.
            Dictionary<string, object> linha = def.PrimeiraLinha(LocalReport.DataSources);
            foreach (KeyValuePair<string, Dictionary<string, string>> sub in def.Subrelatorios)
            {
                ReportParameterInfoCollection parametros = new ReportParameterInfoCollection();
                foreach (KeyValuePair<string, string> p in sub.Value)
                {
                    parametros.Add(new ReportParameterInfo(p.Key, Valor(p.Value, linha, LocalReport.Parametros)));
                }
                SubreportProcessingEventArgs e = new SubreportProcessingEventArgs(sub.Key, parametros);
                try
                {
                    LocalReport.ProcessarSubrelatorio(e);
                }
                catch (Exception)
                {
                    // como o original: o erro do tratador fica no lugar do sub-relatório
                    partes.Add(new Label { Text = "Error: Subreport could not be shown.", AutoSize = false, Dock = DockStyle.Top });
                    continue;
                }
                partes.Add(new Label { Text = sub.Key, AutoSize = false, Dock = DockStyle.Top });
                partes.AddRange(Grades(LocalReport.Definicao(sub.Key), e.DataSources));
            }
            partes.Reverse();
            Controls.AddRange(partes.ToArray());
            ResumeLayout();
        }

        // =Fields!x.Value (ou First(...) dele) vem da primeira linha; =Parameters!x.Value, dos parâmetros.
        static string Valor(string expressao, Dictionary<string, object> linha, Dictionary<string, string> parametros)
        {
            // Only plain Fields!x.Value and Parameters!x.Value references are resolved, and any
            // other text starting with = is returned as written; the library evaluates full report
            // expressions.
            Match campo = Regex.Match(expressao, @"^=.*\b(Fields|Parameters)!(\w+)\.Value");
            if (!campo.Success)
            {
                return expressao;
            }
            if (campo.Groups[1].Value == "Fields")
            {
                return linha.TryGetValue(campo.Groups[2].Value, out object v) ? Convert.ToString(v) : null;
            }
            return parametros.TryGetValue(campo.Groups[2].Value, out string p) ? p : null;
        }

        static IEnumerable<Control> Grades(Definicao def, IEnumerable<ReportDataSource> fontes)
        {
            foreach (KeyValuePair<string, List<string>> conjunto in def.Conjuntos)
            {
                DataGridView grade = new DataGridView { Name = conjunto.Key, Dock = DockStyle.Top, Height = 180, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
                foreach (string campo in conjunto.Value)
                {
                    grade.Columns.Add(campo, campo);
                }
                foreach (Dictionary<string, object> linha in Definicao.Linhas(conjunto.Key, conjunto.Value, fontes))
                {
                    grade.Rows.Add(conjunto.Value.Select(c => linha[c]).ToArray());
                }
                yield return grade;
            }
        }
    }

    public class LocalReport
    {
        string recurso;
        Assembly assembly;
        internal readonly Dictionary<string, string> Parametros = new Dictionary<string, string>();

        public string ReportEmbeddedResource
        {
            get => recurso;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                recurso = value;
                assembly = Assembly.GetCallingAssembly();
                Parametros.Clear();
            }
        }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public event SubreportProcessingEventHandler SubreportProcessing;

        public void SetParameters(IEnumerable<ReportParameter> parametros)
        {
            Definicao def = Definicao();
            foreach (ReportParameter p in parametros)
            {
                if (!def.Parametros.Contains(p.Name))
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                }
                // Only the first value of each parameter is kept, so a multivalue parameter loses
                // the rest, unlike the library.
                Parametros[p.Name] = p.Values.FirstOrDefault();
            }
        }

        /// <summary>
        /// Empty here, whereas the library releases the sandbox app domain used for report
        /// processing.
        /// </summary>
        public void ReleaseSandboxAppDomain()
        {
        }

        internal void ProcessarSubrelatorio(SubreportProcessingEventArgs e) => SubreportProcessing?.Invoke(this, e);

        // A definição escolhida ou, com nome, o sub-relatório ao lado dela (mesmo namespace).
        internal Definicao Definicao(string subrelatorio = null)
        {
            string nome = subrelatorio == null ? recurso : recurso.Substring(0, recurso.LastIndexOf('.', recurso.Length - 6) + 1) + subrelatorio + ".rdlc";
            using (Stream s = assembly?.GetManifestResourceStream(nome ?? ""))
            {
                if (s == null)
                {
                    throw new InvalidOperationException("The report definition for report '" + nome + "' has not been specified");
                }
                return new Definicao(XDocument.Load(s));
            }
        }
    }

    class Definicao
    {
        public readonly List<string> Parametros;
        public readonly Dictionary<string, List<string>> Conjuntos = new Dictionary<string, List<string>>();
        public readonly List<KeyValuePair<string, Dictionary<string, string>>> Subrelatorios;

        public Definicao(XDocument xml)
        {
            Parametros = xml.Descendants().Where(e => e.Name.LocalName == "ReportParameter").Select(e => (string)e.Attribute("Name")).ToList();
            foreach (XElement ds in xml.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                Conjuntos[(string)ds.Attribute("Name")] = ds.Descendants().Where(e => e.Name.LocalName == "Field").Select(f => (string)f.Attribute("Name")).ToList();
            }
            Subrelatorios = xml.Descendants().Where(e => e.Name.LocalName == "Subreport").Select(s => new KeyValuePair<string, Dictionary<string, string>>(
                s.Elements().First(e => e.Name.LocalName == "ReportName").Value,
                s.Descendants().Where(e => e.Name.LocalName == "Parameter").ToDictionary(p => (string)p.Attribute("Name"), p => p.Elements().First(e => e.Name.LocalName == "Value").Value))).ToList();
        }

        public Dictionary<string, object> PrimeiraLinha(IEnumerable<ReportDataSource> fontes)
        {
            KeyValuePair<string, List<string>> principal = Conjuntos.FirstOrDefault();
            return principal.Key == null ? new Dictionary<string, object>() : Linhas(principal.Key, principal.Value, fontes).FirstOrDefault() ?? new Dictionary<string, object>();
        }

        // As linhas da fonte de mesmo nome do conjunto, com o valor de cada campo (propriedade do item).
        public static IEnumerable<Dictionary<string, object>> Linhas(string conjunto, List<string> campos, IEnumerable<ReportDataSource> fontes)
        {
            ReportDataSource fonte = fontes.FirstOrDefault(f => f.Name == conjunto);
            // A value that is not IEnumerable, such as a DataTable, is read as one item whose
            // properties are looked up by field name, so its rows do not appear; the library reads
            // DataTable rows.
            IEnumerable itens = fonte?.Value as IEnumerable ?? (fonte?.Value == null ? new object[0] : new[] { fonte.Value });
            foreach (object item in itens)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                yield return campos.ToDictionary(c => c, c => props.Find(c, true)?.GetValue(item));
            }
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public List<string> Values { get; } = new List<string>();
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, string valor)
        {
            Name = name;
            Values = new List<string> { valor };
        }

        public string Name { get; }

        public IList<string> Values { get; }
    }

    public class ReportParameterInfoCollection : Collection<ReportParameterInfo>
    {
        public ReportParameterInfo this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, ReportParameterInfoCollection parameters)
        {
            ReportPath = reportPath;
            Parameters = parameters;
        }

        public string ReportPath { get; }

        public ReportParameterInfoCollection Parameters { get; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);
}
