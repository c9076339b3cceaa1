/*
 * Enumerates two gender values, MASCULINO and FEMININO.
 */
namespace Dados
{
    public enum Genero { MASCULINO, FEMININO }
}
