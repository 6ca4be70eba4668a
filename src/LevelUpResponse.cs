/// <summary>
/// Level-up reply with flags and new values for both level and rank, a separate CurrencyResponse
/// reward for each, and crate, fuel and league data.
/// </summary>
public struct LevelUpResponse
{
    public bool levelUp;
    public int level;
    public bool rankUp;
    public int rank;
    public bool newMystery;
    public CurrencyResponse rankRewards;
    public CurrencyResponse levelRewards;
    public bool success;
    public CrateDataResponse crateData;
    public FuelPlayerData fuelData;
    public int divition;
    public ulong leagueXP;
}
