using System.Collections.Generic;

namespace Dalrazo.Api
{
    public static class UtilidadesEnumerable
    {
        /// <summary>
        /// Enumera todos los elementos, excepto los últimos p_n posibles.
        /// </summary>
        /// <param name="enumerable">Secuencia.</param>
        /// <param name="n">Número de elementos finales.</param>
        public static IEnumerable<T> AllButLast<T>(this IEnumerable<T> enumerable, int n = 1)
        {
            // Holds back the last n items. With items 1..5 and n 2 it yields 1, 2, 3. With n 0 or
            // less it yields everything, and a sequence of n items or fewer yields nothing.
            using (var enumerator = enumerable.GetEnumerator())
            {
                var buffer = new Queue<T>(n);

                // Cargamos el buffer hasta que no podamos enviar elementos a la secuencia
                for (int i = 0; i < n && enumerator.MoveNext(); i++)
                    buffer.Enqueue(enumerator.Current);

                // Si el buffer se ha rebosado, sacamos el elemento más antiguo
                while (enumerator.MoveNext())
                {
                    buffer.Enqueue(enumerator.Current);
                    // Each item is released only after a later one arrives, so the sequence is
                    // read one step ahead.
                    yield return buffer.Dequeue();
                }
            }
        }
    }
}
