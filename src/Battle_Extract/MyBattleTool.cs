/// <summary>
/// Keeps a static, duplicate-free list of parameterless callbacks and runs them in insertion order
/// when OnBattleCharacterDelegate is called. Add, remove and clear each reset a cached count, which
/// bounds the invoke loop.
/// </summary>
public class MyBattleTool
{
	private static System.Collections.Generic.List<MyBattleTool.m_heroDelegate> m_gameDelegate = new System.Collections.Generic.List<MyBattleTool.m_heroDelegate>();

	private static int count;

	public static void OnBattleCharacterDelegate()
	{
		if (MyBattleTool.m_gameDelegate != null && MyBattleTool.count > 0)
		{
			for (int i = 0; i < MyBattleTool.count; i++)
			{
				MyBattleTool.m_gameDelegate[i]();
			}
		}
	}

	public static void AddInGameDelegate(MyBattleTool.m_heroDelegate dele)
	{
		if (!MyBattleTool.m_gameDelegate.Contains(dele))
		{
			MyBattleTool.m_gameDelegate.Add(dele);
		}
		// Refreshed even when dele is already listed, so a repeated add leaves count unchanged.
		MyBattleTool.count = MyBattleTool.m_gameDelegate.Count;
	}

	public static void RemoveGameDelegate(MyBattleTool.m_heroDelegate dele)
	{
		if (MyBattleTool.m_gameDelegate.Contains(dele))
		{
			MyBattleTool.m_gameDelegate.Remove(dele);
		}
		MyBattleTool.count = MyBattleTool.m_gameDelegate.Count;
	}

	public static void ClearAllGameDelegate()
	{
		if (MyBattleTool.m_gameDelegate.Count > 0)
		{
			for (int i = 0; i < MyBattleTool.m_gameDelegate.Count; i++)
			{
				MyBattleTool.m_gameDelegate[i] = null;
			}
			MyBattleTool.m_gameDelegate.Clear();
		}
		// Set to zero even on an empty list, so invocation then does nothing.
		MyBattleTool.count = 0;
	}

	public delegate void m_heroDelegate();
}
