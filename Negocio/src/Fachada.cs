/*
 * One shared entry point that forwards insert, remove and search calls to a single CadastroPessoa,
 * so its Cpf checks and exceptions reach callers unchanged.
 */
using Dados;

namespace Negocio
{
    public class Fachada
    {
        private static Fachada instancia;
        private CadastroPessoa cadPessoas;

        private Fachada()
        {
            cadPessoas = new CadastroPessoa();

        }

        public void Inserir(Pessoa p)
        {            
            cadPessoas.Inserir(p);
        }

        public void Remover(string cpf)
        {
            cadPessoas.Remover(cpf);
        }

        public Pessoa Buscar(string cpf)
        {
            return cadPessoas.Buscar(cpf);
        }

        public static Fachada Instancia
        {
            get
            {
                // Built on first read; setting Instancia to null makes the next read create a
                // fresh one with a new CadastroPessoa.
                if (instancia == null)
                {
                    instancia = new Fachada();
                }
                return instancia;
            }
            set { instancia = value; }
        }

    }
}
