/*
 * Selects which repository list an account is stored in: CONTA_CORRENTE or POUPANCA.
 */
namespace Dados
{
    public enum TipoConta { CONTA_CORRENTE, POUPANCA }
}
