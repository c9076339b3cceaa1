/*
 * Holds the branch, number and balance common to account kinds; every property stores and returns
 * its value unchecked, so null or negative values pass through.
 */
namespace Dados
{
    public abstract class ContaAbstrata
    {
        private string agencia;
        private string numero;
        private double saldo;

        public string Agencia
        {
            get { return agencia; }
            set { agencia = value; }
        }

        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        public double Saldo
        {
            get { return saldo; }
            set { saldo = value; }
        }
    }
}
