/*
 * Models a checking account that adds a per-operation rate to the agency, number and balance it
 * inherits from ContaAbstrata.
 */
namespace Dados
{
    public class ContaCorrente : ContaAbstrata
    {
        private double taxa;


        public ContaCorrente(string agencia, string numero, double saldo, double taxaOperacao)
        {
            this.Agencia = agencia;
            this.Numero = numero;
            this.Saldo = saldo;
            this.taxa = taxaOperacao;
        }

        /// <summary>
        /// The rate can be read and replaced at any time after construction.
        /// </summary>
        public double Taxa
        {
            get { return taxa; }
            set { taxa = value; }
        }
    }
}
