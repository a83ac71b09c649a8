/*
 * Registers two delegates that print to the console, invokes them, removes one, invokes again,
 * then clears every registration.
 */
#:project ../src/Battle_Extract/Battle_Extract.csproj
MyBattleTool.m_heroDelegate hero = () => System.Console.WriteLine("hero attacks");
MyBattleTool.m_heroDelegate ally = () => System.Console.WriteLine("ally heals");
MyBattleTool.AddInGameDelegate(hero);
MyBattleTool.AddInGameDelegate(ally);
MyBattleTool.OnBattleCharacterDelegate();
MyBattleTool.RemoveGameDelegate(ally);
MyBattleTool.OnBattleCharacterDelegate();
MyBattleTool.ClearAllGameDelegate();
