/*
 * Contract for storing, removing and looking up people by CPF string.
 */
namespace Dados
{
    public interface IDadosPessoa
    {
        void Inserir(Pessoa p);

        void Remover (string cpf);

        Pessoa Buscar (string cpf);

    }


}
