using UnityEngine;

/// <summary>
/// Knows the country codes the game has flags for: every code of BotNameGenerator's nations
/// arrays, with JP and KR, each once.
/// </summary>
public static class FlagsManager
{
    static string[] countryCodes = {
        "JP", "KR",
        "RU", "KZ", "UA", "BY", "CZ", "PL", "SK", "BG", "MK", "SI", "RS", "HR", "ME", "BA",
        "BH", "EG", "IQ", "JO", "KW", "LB", "MR", "MA", "OM", "PS", "QA", "SA", "SO", "SD", "TN", "AE", "YE",
        "FR", "CA", "CH", "US", "GB", "AU", "DE", "CN", "SG", "TW", "HK", "MY",
        "CL", "ES", "AR", "MX", "CO", "UY", "PE", "PR", "VE", "BO", "CR", "EC", "DO", "SV", "GT", "HN", "PA", "PY"
    };

    /// <summary>
    /// A code drawn with equal chance from the codes that have a flag.
    /// </summary>
    public static string GetRandomCountryCode ()
    {
        return countryCodes [Random.Range (0, countryCodes.Length)];
    }
}
