/*
 * A parameter expression with a position, a name and direction flags, plus shortcut checks for
 * input, output and input-output.
 */
namespace Dalrazo.Api.Bd.Expresiones
{
    internal interface IParametro : IExpresion, IDireccionable
    {
        int Posicion { get; }
        string Nombre { get; }
        Direccion Direccion { get; }

        bool DeEntrada { get; }
        bool DeSalida { get; }
        bool DeEntradaSalida { get; }
    }
}
