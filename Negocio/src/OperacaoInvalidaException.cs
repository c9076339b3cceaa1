/*
 * Message-only exception that CadastroPessoa throws when it rejects a Cpf.
 */
using System;

namespace Negocio
{
    public class OperacaoInvalidaException : Exception
    {
        public OperacaoInvalidaException(string msg) : base(msg)
        {

        }
       
    }
}
