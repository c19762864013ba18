/*
 * Comissao is a plain record of one commission entry: trip date, car, contract, destination,
 * driver, trip value and commission value, with no logic of its own.
 */
using System;

namespace Turismo.Entidades
{
    class Comissao
    {
        public System.DateTime data { get; set; }
        public int carro { get; set; }
        public int contrato { get; set; }
        public string destino { get; set; }
        public string motorista { get; set; }
        public double valorViagem { get; set; }
        public double valorComissao { get; set; }
    }
}
