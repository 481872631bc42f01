/*
 * Selects the hash algorithm, either SHA-256 or SHA-512.
 */
namespace Dalrazo.Api.Seguridad
{
    public enum Algoritmo
    {
        SHA256,
        SHA512,
    }
}
