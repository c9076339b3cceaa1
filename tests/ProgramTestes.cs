/*
 * Drives the console menu end to end. Each test feeds typed lines to GUI.Program.Main through a
 * swapped Console.In, captures Console.Out, then checks the printed text or the shared
 * Fachada.Instancia that Main left behind.
 */
using System;
using System.IO;
using System.Reflection;
using Negocio;
using Xunit;

namespace Testes
{
    public class ProgramTestes
    {
        /// <summary>
        /// Option 1 followed by name, RG, CPF and sex. No birth date or client type is typed, so
        /// the Nascimento and Tipo values checked later come from Main itself.
        /// </summary>
        private const string Ana = "1\nAna Souza\n1234567\n123.456.789-09\nF\n";
        /// <summary>
        /// The lowercase m still yields MASCULINO in the check below.
        /// </summary>
        private const string Bruno = "1\nBruno Lima\n7654321\n987.654.321-00\nm\n";

        // Runs GUI.Program.Main on a fresh Fachada with the given typed lines and returns what it printed.
        private static string Rodar(string entrada)
        {
            // Later assertions query Fachada.Instancia, so clients registered by an earlier test
            // would otherwise leak into this one.
            Fachada.Instancia = null;
            // Main is reached by reflection as a non-public static method of another assembly.
            MethodInfo main = Assembly.Load("GUI").GetType("GUI.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            StringWriter saida = new StringWriter();
            TextReader entradaOriginal = Console.In;
            TextWriter saidaOriginal = Console.Out;
            Console.SetIn(new StringReader(entrada));
            Console.SetOut(saida);
            try
            {
                main.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring both streams in finally keeps later tests off the redirected reader
                // and writer, even when Main throws.
                Console.SetIn(entradaOriginal);
                Console.SetOut(saidaOriginal);
            }
            return saida.ToString();
        }

        [Fact]
        public void Zero_EncerraOPrograma()
        {
            // The trailing 1 would start a registration if the menu kept reading after 0.
            string saida = Rodar("0\n1\n");

            Assert.Contains("Saindo do sistema...", saida);
            Assert.DoesNotContain("Digite o nome:", saida);
        }

        [Fact]
        public void Um_CadastraCorrentista()
        {
            Rodar(Ana + "0\n");

            Assert.NotNull(Fachada.Instancia.Buscar("123.456.789-09"));
        }

        [Fact]
        public void Dois_RemoveCorrentista()
        {
            Rodar(Ana + Bruno + "2\n123.456.789-09\n0\n");

            Assert.Null(Fachada.Instancia.Buscar("123.456.789-09"));
            Assert.NotNull(Fachada.Instancia.Buscar("987.654.321-00"));
        }

        [Fact]
        public void Tres_MostraCorrentistaComTodosOsDados()
        {
            string saida = Rodar(Ana + Bruno + "3\n123.456.789-09\n3\n987.654.321-00\n0\n");

            Assert.Contains("Nome: Ana Souza, RG: 1234567, CPF: 123.456.789-09, Sexo: FEMININO, Nascimento: 18/08/1984, Tipo: COMUM", saida);
            Assert.Contains("Nome: Bruno Lima, RG: 7654321, CPF: 987.654.321-00, Sexo: MASCULINO", saida);
        }

        [Fact]
        public void OperacaoInexistente_AvisaEVoltaAoMenu()
        {
            string saida = Rodar("7\nabc\n0\n");

            // Splitting on the message and subtracting one counts its occurrences: both 7 and abc
            // are rejected, giving 2.
            Assert.Equal(2, saida.Split("Operação inexistente. Tente outra vez!").Length - 1);
            Assert.EndsWith("Saindo do sistema..." + Environment.NewLine, saida);
        }

        [Fact]
        public void CpfCurto_MostraCpfInvalidoEVoltaAoMenu()
        {
            string saida = Rodar("1\nAna Souza\n1234567\n123\nF\n0\n");

            Assert.Contains("Erro! CPF inválido!", saida);
            // With no such message, the F line was consumed with the record rather than read as a
            // menu choice.
            Assert.DoesNotContain("Operação inexistente", saida);
            Assert.EndsWith("Saindo do sistema..." + Environment.NewLine, saida);
        }
    }
}
