namespace SOLNEREL.TORVOVEX.Enterprise.CrossCutting.ValueConverters
{
    /// <summary>
    /// Formats amounts as currency text in the current culture.
    /// </summary>
    public static class CurrencyConverter
    {
        public static string DecimalToCurrencyString(decimal value)
        {
            return value.ToString("C");
        }
    }
}
