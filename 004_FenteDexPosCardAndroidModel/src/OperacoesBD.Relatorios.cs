using System;

namespace FenteDex.PosCardAndroid.Model
{
    // PLACEHOLDER: the four reports of GetReport are written by issue 5, which replaces this file.
    public sealed partial class OperacoesBD
    {
        private string DocumentoFiscalEletronico(Terminal_InputValuesBD entradas) => throw new NotImplementedException("placeholder: issue 5");

        private string Funcionario_AbastecimentosEmAberto(Terminal_InputValuesBD entradas) => throw new NotImplementedException("placeholder: issue 5");

        private string Funcionario_CaixaFormasPagamento(Terminal_InputValuesBD entradas) => throw new NotImplementedException("placeholder: issue 5");

        private string Funcionario_VendasPorProduto(Terminal_InputValuesBD entradas) => throw new NotImplementedException("placeholder: issue 5");
    }
}
