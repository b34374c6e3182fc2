namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Контрольные цифры IBAN (ISO 13616, остаток от деления на 97).
    /// </summary>
    public static class AccountIBANKeyValidation
    {
        /// <summary>
        /// Рассчитать контрольные цифры (3-й и 4-й символы) IBAN; прежние контрольные цифры не учитываются.
        /// </summary>
        /// <param name="iban">IBAN.</param>
        /// <returns>IBAN с рассчитанными контрольными цифрами.</returns>
        public static string Calculate(string iban)
        {
            // Код страны и "00" переносятся в конец, буквы заменяются числами 10..35 (A = 10).
            var remainder = 0;
            foreach (var c in iban.Substring(4) + iban.Substring(0, 2) + "00")
            {
                var value = char.IsDigit(c) ? c - '0' : char.ToUpperInvariant(c) - 'A' + 10;
                remainder = (remainder * (value < 10 ? 10 : 100) + value) % 97;
            }

            return iban.Substring(0, 2) + (98 - remainder).ToString("00") + iban.Substring(4);
        }
    }
}
