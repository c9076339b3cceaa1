/*
 * Guards a person repository: every operation accepts a Cpf only if it is non-null and exactly 14
 * characters long, then delegates to RepositorioPessoa; otherwise it throws
 * OperacaoInvalidaException without touching the repository.
 */
using Dados;

namespace Negocio
{
    public class CadastroPessoa
    {

        private RepositorioPessoa colecaoPessoas;


        public CadastroPessoa()
        {
            colecaoPessoas = new RepositorioPessoa();
        }

        public void Inserir(Pessoa p)
        {                       

            // The null test runs first so Length is never read on null; a 13- or 15-character Cpf
            // goes to the else branch.
            if (!(p.Cpf == null || p.Cpf.Length != 14))
            {
                colecaoPessoas.Inserir(p);
            }
            else
            {
                throw new OperacaoInvalidaException("Erro! CPF inválido!");
            }
        }

        public void Remover(string cpf)
        {
            if (!(cpf == null || cpf.Length != 14))
            {
                colecaoPessoas.Remover(cpf);
            }
            else
            {
                throw new OperacaoInvalidaException("Erro! CPF inválido!");
            }            
        }


        public Pessoa Buscar(string cpf)
        {
            Pessoa pessoa = null;
            if (!(cpf == null || cpf.Length != 14))
            {
                pessoa = colecaoPessoas.Buscar(cpf);
            }
            else
            {
                throw new OperacaoInvalidaException("Erro! CPF inválido!");
            }
            // Holds whatever the repository's Buscar returned, since an invalid Cpf throws before
            // reaching here.
            return pessoa;
        }


        public RepositorioPessoa ColecaoPessoas
        {
            get { return colecaoPessoas; }
            // Swapping the repository changes where all later calls delegate.
            set { colecaoPessoas = value; }
        }

       
    }
}
