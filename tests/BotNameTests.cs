/*
 * Tests BotNameGenerator against the static BattleManager.battleData, seeding UnityEngine.Random
 * so that each draw can be replayed. Pool reads the generator's private name and nation arrays by
 * reflection, and Battle sets the players whose names a bot must not take. The tests check that a
 * name is given along with a two-letter country code, that a name a player already holds is drawn
 * again, and that the code matches the pool the first draw picks.
 */
using System.Linq;
using System.Reflection;
using Xunit;
using Random = UnityEngine.Random;

public class BotNameTests
{
    /// <summary>
    /// GetField returns null for a field name that does not exist, so a renamed array makes this
    /// throw NullReferenceException rather than return an empty pool.
    /// </summary>
    static string[] Pool(string name)
    {
        return (string[]) typeof(BotNameGenerator).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    /// <summary>
    /// battleData is static and shared by every test, so it is cleared first; players are keyed 0,
    /// 1, 2 and so on in the order given.
    /// </summary>
    static void Battle(params string[] names)
    {
        BattleManager.battleData.Clear();
        for (var i = 0; i < names.Length; i++) {
            BattleManager.battleData[i] = new BattleManager.Player { name = names[i] };
        }
    }

    [Fact]
    public void GivesBotsNamesAndCountryCodes()
    {
        Battle("Wolf", "Hammer");
        // A fixed seed makes the 20 draws the same on every run.
        Random.InitState(7);

        for (var i = 0; i < 20; i++) {
            var name = BotNameGenerator.GetRandomName(out var countryCode);
            Assert.False(string.IsNullOrEmpty(name));
            Assert.DoesNotContain(name, new[] { "Wolf", "Hammer" });
            Assert.Matches("^[A-Z]{2}$", countryCode);
        }
    }

    [Fact]
    public void NameThatAPlayerHasIsDrawnAgain()
    {
        // A seed whose first draw is the Japanese pool: its second draw picks the name.
        var seed = Enumerable.Range(0, 1000).First(s => { Random.InitState(s); return Random.Range(0, 11) == 0; });
        // This replays the seed and throws away the pool draw, so that the next draw matches the
        // one the generator makes for the name.
        Random.InitState(seed);
        Random.Range(0, 11);
        var taken = Pool("namesJP")[Random.Range(0, Pool("namesJP").Length)];

        // With no players, the same seed must produce a name containing the taken entry; this
        // proves the setup reproduces the generator's draw.
        Battle();
        Random.InitState(seed);
        var free = BotNameGenerator.GetRandomName(out _);

        Battle(taken);
        Random.InitState(seed);
        // The only difference from the draw above is the player holding the name, so any change in
        // the result comes from the clash check.
        var redrawn = BotNameGenerator.GetRandomName(out _);

        Assert.Contains(taken, free);
        Assert.DoesNotContain(taken, redrawn);

        // A player already holds the name in the case that the draw turns its entry to.
        var entries = typeof(BotNameGenerator).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
            .SelectMany(f => (string[]) f.GetValue(null)).ToHashSet();
        Battle();
        // This searches for a seed whose result appears in no pool as written but equals some
        // entry once that entry is lowercased.
        var recased = Enumerable.Range(0, 1000).Select(s => { Random.InitState(s); return (s, name: BotNameGenerator.GetRandomName(out _)); })
            .First(d => !entries.Contains(d.name) && entries.Any(e => e.ToLower() == d.name));
        Battle(recased.name);
        Random.InitState(recased.s);
        // The same seed replayed while a player holds that lowercased name must give a different
        // name, so the clash check compares the name in its final casing.
        Assert.NotEqual(recased.name, BotNameGenerator.GetRandomName(out _));
    }

    [Fact]
    public void CountryCodeGoesWithThePool()
    {
        // This array is indexed by the first draw, 0 to 10. Slots 0 and 6 are null because those
        // pools always give JP and KR, and draws 9 and 10 fall through to FlagsManager's full
        // list.
        var nations = new[] {
            null, Pool("simplifiedChineseNations"), Pool("cyrilicNations"), Pool("arabicNations"), Pool("germanNations"),
            Pool("frenchNations"), null, Pool("englishNations"), Pool("spanishNations")
        };
        var flags = (string[]) typeof(FlagsManager).GetField("countryCodes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Battle();

        for (var seed = 0; seed < 300; seed++) {
            Random.InitState(seed);
            // The seed is drawn once here to learn the pool and then reset, so the generator's
            // first draw lands on the same pool; for example, a seed whose first draw is 6 must
            // give "KR".
            var pool = Random.Range(0, 11);
            Random.InitState(seed);
            BotNameGenerator.GetRandomName(out var countryCode);

            if (pool == 0) {
                Assert.Equal("JP", countryCode);
            } else if (pool == 6) {
                Assert.Equal("KR", countryCode);
            } else if (pool < 9) {
                Assert.Contains(countryCode, nations[pool]);
            } else {
                Assert.Contains(countryCode, flags);
            }
        }
    }
}
