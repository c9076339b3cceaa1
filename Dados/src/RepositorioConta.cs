/*
 * Keeps accounts in memory in two lists chosen by TipoConta, and Remover goes through Buscar, so
 * removal uses the same list and matching rule as lookup.
 */
using System;
using System.Collections.Generic;


namespace Dados
{
    public class RepositorioConta : IDadosConta
    {
        private List<ContaAbstrata> contasCorrentes;
        private List<ContaAbstrata> poupancas;

        public RepositorioConta()
        {
            contasCorrentes = new List<ContaAbstrata>();
            poupancas = new List<ContaAbstrata>();
        }

        public void Inserir(ContaAbstrata conta, TipoConta tipoConta)
        {
            // A null account is ignored without error.
            if (conta != null)
            {
                // Any value other than CONTA_CORRENTE goes to poupancas, and nothing checks for
                // duplicates, so the same agency and number can be stored twice.
                if (tipoConta == TipoConta.CONTA_CORRENTE)
                    contasCorrentes.Add(conta);

                else
                    poupancas.Add(conta);
            }
        }

        public void Remover(string agencia, string numero, TipoConta tipoConta)
        {
            // Only the first match is removed, since Buscar returns the first hit; if nothing
            // matches, both lists stay unchanged.
            ContaAbstrata ca = Buscar(agencia, numero, tipoConta);

            if (ca != null)
            {
                if (tipoConta == TipoConta.CONTA_CORRENTE)
                    contasCorrentes.Remove(ca);

                else
                    poupancas.Remove(ca);
            }
        }

        public ContaAbstrata Buscar(string agencia, string numero, TipoConta tipoConta)
        {
            if (tipoConta == TipoConta.CONTA_CORRENTE)
            {
                // Linear scan comparing agency and number with ordinal string Equals, and the
                // first match wins.
                foreach (ContaAbstrata ca in contasCorrentes)
                    if (ca.Agencia.Equals(agencia) && ca.Numero.Equals(numero))
                        return ca;
            }
            else
            {
                foreach (ContaAbstrata ca in poupancas)
                    if (ca.Agencia.Equals(agencia) && ca.Numero.Equals(numero))
                        return ca;
            }
            // Null means no account with that agency and number in the chosen list.
            return null;
        }
    }
}
