using System.Collections.Generic;

/// <summary>
/// The news entries of the title data, in the order the game's server sends them.
/// </summary>
public static class TitleNews
{
    public static List<NewsBody> news = new List<NewsBody>();
}
