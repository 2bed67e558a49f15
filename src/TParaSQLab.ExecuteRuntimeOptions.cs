namespace ZenmeMex.Oracle.SQLab
{
  public sealed partial class TParaSQLab
  {
    /// <summary>
    /// Execution Options
    /// TParaBase RadProp "ScnearioExecution"
    /// </summary>
    public enum ExecuteRuntimeOptions
    {
      /// <summary>
      /// The explicit values run from 0 to 4. The properties compare these names through ToString,
      /// so renaming a member changes the text that must be stored.
      /// </summary>
      TwiceWithUDTime = 0,
      Original = 1,
      AllSQLTwice = 2,
      AllSQLOnce = 3,
      FlushBuffer = 4
    }

  }
}
