/*
 * Savings account that only sets the inherited agency, number and balance, with no extra fields.
 */
namespace Dados
{
    public class Poupanca : ContaAbstrata
    {
        public Poupanca(string agencia, string numero, double saldo)
        {
            this.Agencia = agencia;
            this.Numero = numero;
            this.Saldo = saldo;

        }

    }

}
