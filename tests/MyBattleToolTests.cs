/// <summary>
/// Tests the static delegate registry in MyBattleTool: ordered single registration, removal of
/// registered delegates only, and clearing all.
/// </summary>
public class MyBattleToolTests
{
	private string log = "";

	public MyBattleToolTests()
	{
		// The registry is static, so each test, run on a new instance, starts by emptying it.
		MyBattleTool.ClearAllGameDelegate();
	}

	[Xunit.Fact]
	public void AddRegistersOnceAndRunsInOrder()
	{
		MyBattleTool.m_heroDelegate a = () => log += "a";
		MyBattleTool.AddInGameDelegate(a);
		MyBattleTool.AddInGameDelegate(() => log += "b");
		// Re-adding the same instance a; the expected "ab" means a duplicate add must not run
		// twice.
		MyBattleTool.AddInGameDelegate(a);
		MyBattleTool.OnBattleCharacterDelegate();
		Xunit.Assert.Equal("ab", log);
	}

	[Xunit.Fact]
	public void RemoveDropsOnlyARegisteredOne()
	{
		MyBattleTool.m_heroDelegate b = () => log += "b";
		MyBattleTool.AddInGameDelegate(() => log += "a");
		MyBattleTool.AddInGameDelegate(b);
		MyBattleTool.RemoveGameDelegate(b);
		MyBattleTool.RemoveGameDelegate(() => log += "c");
		MyBattleTool.OnBattleCharacterDelegate();
		Xunit.Assert.Equal("a", log);
	}

	[Xunit.Fact]
	public void ClearDropsAll()
	{
		MyBattleTool.AddInGameDelegate(() => log += "a");
		MyBattleTool.ClearAllGameDelegate();
		MyBattleTool.OnBattleCharacterDelegate();
		Xunit.Assert.Empty(log);
	}
}
