/*
 * Contract for storing, removing and finding accounts by agency and number within one account
 * type.
 */
namespace Dados
{
    public interface IDadosConta
    {
       void Inserir(ContaAbstrata conta, TipoConta tipoConta);

       void Remover(string agencia, string numero, TipoConta tipoConta);

       ContaAbstrata Buscar(string agencia, string numero, TipoConta tipoConta);

    }
}
