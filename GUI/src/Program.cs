/*
 * Runs a console menu loop that reads a numeric choice and registers, removes or looks up an
 * account holder through the shared Fachada instance. Main repeats until 0 is read, and each
 * option calls a helper that reads the fields it needs from the console. criarCorrentista builds a
 * Pessoa from the typed name, RG, CPF and sex, and returns null when reading fails, which Main
 * reports instead of inserting. Exceptions from the Fachada calls are caught inside each pass, so
 * one failed operation does not end the loop.
 */
using System;
using Dados;
using Negocio;

namespace GUI
{
    class Program
    {
        private static Dados.Pessoa criarCorrentista()
        {
            // Stays null if any step below throws, which is the failure signal Main checks for.
            Dados.Pessoa p = null;
            
            try
            {
                Console.WriteLine("Digite o nome:");
                string nome = Console.ReadLine();
                Console.WriteLine("Digite o rg:");
                string rg = Console.ReadLine();
                Console.WriteLine("Digite o cpf:");
                string cpf = Console.ReadLine();
                Console.WriteLine("Digite o Sexo (M/F):");
                Dados.Genero sexo;
                string sexoDigitado = Console.ReadLine();
                // Any answer other than "M" gives FEMININO. If input has ended, ReadLine returns
                // null, Equals throws, and the catch returns null.
                if (sexoDigitado.Equals("M", StringComparison.CurrentCultureIgnoreCase))
                {
                    sexo = Dados.Genero.MASCULINO;
                }
                else
                {
                    sexo = Dados.Genero.FEMININO;
                }
                DateTime nascimento = new DateTime(1984, 8, 18);
                p = new Dados.Pessoa(nome, cpf, rg, sexo, nascimento, Dados.TipoCliente.COMUM);
            }
            catch (Exception)
            {
                Console.WriteLine("Erro de formato! A operação será abortada.");
            }

            return p;
        }

        private static string criarCpf()
        {
            Console.WriteLine("Por favor, digite um cpf:");
            return Console.ReadLine();
        }

        static void Main(string[] args)
        {
            // Starts at -1 so the loop runs at least once. If the conversion throws, the previous
            // nonzero value is kept and the loop continues.
            int operacao = -1;
            do
            {
                Console.WriteLine("Operações:\n1 - Cadastrar Correntista\n2 - Remover Correntista\n3 - BuscarCorrentista\nOperação Escolhida:");
                try
                {
                    // Convert.ToInt32 turns a null line from ended input into 0, which exits the
                    // loop. An empty line throws FormatException instead.
                    operacao = Convert.ToInt32(Console.ReadLine());
                    switch (operacao)
                    {
                        case 0:
                            Console.WriteLine("Saindo do sistema...");
                            break;
                        case 1:
                            Dados.Pessoa p = criarCorrentista();
                            if (p != null)
                            {
                                Fachada.Instancia.Inserir(p);
                            }
                            else
                            {
                                Console.WriteLine("Erro na criação do cliente!");
                            }
                            break;
                        case 2:
                            string cpfExcluir = criarCpf();
                            Fachada.Instancia.Remover(cpfExcluir);
                            break;
                        case 3:
                            string cpfBuscar = criarCpf();
                            Dados.Pessoa buscada = Fachada.Instancia.Buscar(cpfBuscar);
                            // Prints the result's ToString. A null result prints an empty line.
                            Console.WriteLine(buscada);
                            break;
                        default:
                            Console.WriteLine("Operação inexistente. Tente outra vez!");
                            break;
                    }
                }
                catch (OperacaoInvalidaException e)
                {
                    Console.WriteLine(e.Message);
                }
                catch (Exception)
                {
                    // A blank or non-numeric menu entry lands here; an invalid CPF is shown above.
                    Console.WriteLine("Operação inexistente. Tente outra vez!");
                }

            } while (operacao != 0);
        }
    }
}
