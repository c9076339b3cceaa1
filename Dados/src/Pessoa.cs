/*
 * Stores a client's personal data, exposing only the CPF for lookup and building the single-line
 * description that the menu prints. The other fields are set once by the constructor.
 */
using System;
using System.Globalization;

namespace Dados
{
    public class Pessoa
    {
        private string nome;
        private string cpf;
        private string rg;
        private Genero sexo;
        private DateTime nascimento;
        private TipoCliente tipoCliente;

        public Pessoa(string nome, string cpf, string rg, Genero sexo, DateTime nascimento, TipoCliente tipoCliente)
        {
            this.nome = nome;
            this.cpf = cpf;
            this.rg = rg;
            this.sexo = sexo;
            this.nascimento = nascimento;
            this.tipoCliente = tipoCliente;
        }

        public string Cpf
        {
            get { return cpf; }
            set { cpf = value; }
        }

        public override string ToString()
        {
            // The birth date is formatted with the invariant culture, so it always reads like
            // 18/08/1984. The enums print their member names, such as FEMININO or COMUM.
            return "Nome: " + nome + ", RG: " + rg + ", CPF: " + cpf + ", Sexo: " + sexo
                + ", Nascimento: " + nascimento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)
                + ", Tipo: " + tipoCliente;
        }
    }
}
