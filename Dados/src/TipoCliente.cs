/*
 * Three customer categories: UNIVERSITARIO, COMUM and OURO.
 */
namespace Dados
{
    public enum TipoCliente { UNIVERSITARIO, COMUM, OURO }
}
