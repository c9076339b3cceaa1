/*
 * Keeps people in one in-memory list, and Remover reuses Buscar's first-match lookup by CPF.
 */
using System;
using System.Collections.Generic;


namespace Dados
{
    public class RepositorioPessoa : IDadosPessoa
    {
        private List<Pessoa> pessoas;

        public RepositorioPessoa()
        {
            pessoas = new List<Pessoa>();

        }

        public void Inserir(Pessoa p)
        {
            // Null is ignored, while a repeated CPF is accepted and Buscar then returns the
            // earliest one added.
            if(p != null)
               pessoas.Add(p);
        }

        public void Remover(string cpf)
        {
            Pessoa p = Buscar(cpf);
            if (p != null)
                pessoas.Remove(p);
       
        }

        public Pessoa Buscar(string cpf)
        {
            foreach (Pessoa p in pessoas)
                if (p.Cpf.Equals(cpf))
                    return p;

            // Null signals that no person has that CPF.
            return null;
        }
    }
}
