using System;

namespace IxvaTec.Shared.DataAccess
{
    /// <summary>
    /// Пара значений результата (Item1, Item2).
    /// </summary>
    public class MultyResult<T1, T2> : Tuple<T1, T2>
    {
        public MultyResult(T1 item1, T2 item2)
            : base(item1, item2)
        {
        }
    }
}
