/*
 * A read-only PARAMETER and VALUE string pair exposed as a public interface.
 */
namespace Dalrazo.Api
{
    public interface INlsXXXParameter
    {
        string PARAMETER { get; }
        string VALUE { get; }
    }
}
