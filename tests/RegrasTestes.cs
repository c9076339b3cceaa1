/*
 * Checks the business and storage rules directly, without the console: the registry's 14-character
 * CPF rule and the account repository's separation of accounts by the account type passed in.
 */
using System;
using Dados;
using Negocio;
using Xunit;

namespace Testes
{
    public class RegrasTestes
    {
        [Fact]
        public void CadastroPessoa_SoAceitaCpfDe14Caracteres()
        {
            CadastroPessoa cadastro = new CadastroPessoa();
            // Only the CPF varies between the people built here. A formatted CPF such as
            // 123.456.789-09 is exactly 14 characters.
            Func<string, Pessoa> pessoa = cpf => new Pessoa("Ana Souza", cpf, "1234567", Genero.FEMININO, new DateTime(1984, 8, 18), TipoCliente.COMUM);
            Pessoa ana = pessoa("123.456.789-09");

            // The length rule is enforced on insert, removal and lookup alike, and rejects null
            // and empty strings as well as short ones.
            Assert.Throws<OperacaoInvalidaException>(() => cadastro.Inserir(pessoa("123")));
            Assert.Throws<OperacaoInvalidaException>(() => cadastro.Inserir(pessoa(null)));
            Assert.Throws<OperacaoInvalidaException>(() => cadastro.Remover("12345"));
            Assert.Throws<OperacaoInvalidaException>(() => cadastro.Buscar(""));

            cadastro.Inserir(ana);
            Assert.Same(ana, cadastro.Buscar("123.456.789-09"));
            cadastro.Remover("123.456.789-09");
            // A well-formed CPF that is not registered returns null instead of throwing.
            Assert.Null(cadastro.Buscar("123.456.789-09"));
        }

        [Fact]
        public void RepositorioConta_ProcuraERemoveSoNoTipoDado()
        {
            IDadosConta repositorio = new RepositorioConta();
            // The same branch and number can be stored once per account type without clashing.
            repositorio.Inserir(new ContaCorrente("0001", "12345-6", 100.0, 1.5), TipoConta.CONTA_CORRENTE);
            repositorio.Inserir(new Poupanca("0001", "12345-6", 50.0), TipoConta.POUPANCA);

            Assert.Equal(1.5, ((ContaCorrente)repositorio.Buscar("0001", "12345-6", TipoConta.CONTA_CORRENTE)).Taxa);
            Assert.Equal(50.0, repositorio.Buscar("0001", "12345-6", TipoConta.POUPANCA).Saldo);
            Assert.Null(repositorio.Buscar("0001", "99999-9", TipoConta.CONTA_CORRENTE));

            repositorio.Remover("0001", "12345-6", TipoConta.POUPANCA);
            Assert.Null(repositorio.Buscar("0001", "12345-6", TipoConta.POUPANCA));
            Assert.Equal(100.0, repositorio.Buscar("0001", "12345-6", TipoConta.CONTA_CORRENTE).Saldo);

            // A ContaCorrente is stored under POUPANCA here, so the type argument, not the
            // object's class, decides where it is kept and removed.
            repositorio.Inserir(new ContaCorrente("0002", "11111-1", 10.0, 0.5), TipoConta.POUPANCA);
            repositorio.Remover("0002", "11111-1", TipoConta.POUPANCA);
            Assert.Null(repositorio.Buscar("0002", "11111-1", TipoConta.POUPANCA));
        }
    }
}
