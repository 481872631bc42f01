/*
 * Content kind values, with Ninguno as the zero default followed by two media type names.
 */
namespace Dalrazo.Api
{
    public enum TipoContenido
    {
        Ninguno = 0,
        application__json,
        application__x_www_form_urlencoded,
    }
}
