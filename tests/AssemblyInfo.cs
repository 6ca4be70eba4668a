// The game keeps static state (each singleton's Instance, UILevelUp.data, TitleNews.news,
// BattleManager.battleData), so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
