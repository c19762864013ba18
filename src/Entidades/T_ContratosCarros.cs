/*
 * Reports, for each ship departure date and car, how many passengers are booked and how many
 * reserved seats they hold. It gets these by joining passengers to their contracts and the
 * contracts to ships. listar builds the grouped query from caller-supplied filter and sort text
 * and turns each group into one instance of this class.
 */
using System;
using System.Collections.Generic;
using Turismo.DAL;
using System.Data.SqlClient;

namespace Turismo.Entidades
{
    class T_ContratosCarros
    {
        Conexao conexao = new Conexao();
        public DateTime data { get; set; }

        public int carro { get; set; }

        public int passageiros { get; set; }

        public int reservas { get; set; }

        /// <summary>
        /// condicao and order are appended verbatim, so each must be empty or start with a space,
        /// e.g. " where c.idNavio = 5" and " order by p.carro". Three passengers on car 2 with
        /// poltrona_reservada 1, 1 and 0 give passageiros 3 and reservas 2.
        /// </summary>
        public List<T_ContratosCarros> listar(string condicao, string order)

        {
            conexao.Conectar();

            List<T_ContratosCarros> lista = new List<T_ContratosCarros>();
            string strSql = "select n.data_saida, p.carro, sum(p.poltrona_reservada) as reservas, COUNT(p.id) as passageiros";
            strSql = strSql + " FROM T_Passageiros p";
            strSql = strSql + " inner join t_contratos c on p.idContrato = c.contrato";
            strSql = strSql + " left join t_navios n on c.idNavio = n.id" + condicao;
            strSql = strSql + " group by n.data_saida, p.carro" + order;

            SqlCommand cmd = new SqlCommand(strSql, conexao.c);
            SqlDataReader rst = cmd.ExecuteReader();


            while (rst.Read())
            {
                T_ContratosCarros tabela = new T_ContratosCarros();
                try
                {
                    // The left join can leave data_saida NULL. Convert.ToDateTime then throws and
                    // data stays DateTime.MinValue.
                    tabela.data = Convert.ToDateTime(rst["data_saida"]);
                }
                catch (Exception)
                {

                }
                try
                {
                    tabela.carro = Convert.ToInt32(rst["carro"]);
                }
                catch (Exception)
                {
                    tabela.carro = 0;
                }
                try
                {
                    tabela.passageiros = Convert.ToInt32(rst["passageiros"]);
                }
                catch (Exception)
                {
                    tabela.passageiros = 0;
                }
                try
                {
                    // SUM is NULL when every poltrona_reservada in the group is NULL, and that
                    // case lands here as 0.
                    tabela.reservas = Convert.ToInt32(rst["reservas"]);
                }
                catch (Exception)
                {
                    tabela.reservas = 0;
                }


                lista.Add(tabela);
            }
            conexao.Desconectar();

            return lista;
        }
    }
}
