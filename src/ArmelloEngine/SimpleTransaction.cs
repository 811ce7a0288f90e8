/*
 * Holds a list of callbacks that run, in list order, when the transaction is completed after being
 * accepted. Create optionally seeds the list, and callers may add more at either end before
 * completion. Accept must come before Complete, and Log.Assert checks that each happens only once;
 * AcceptAndComplete does both in that order.
 */
using System.Collections.Generic;


namespace RaldeRa.ArmelloEngine
{
  public class SimpleTransaction
  {
    public bool Completed { get; private set; }
    public bool Accepted { get; private set; }

    private List<System.Action> _actionList = new List<System.Action>();

    protected SimpleTransaction()
    {
    }

    public static SimpleTransaction Create(System.Action action = null)
    {
      SimpleTransaction transaction = new SimpleTransaction();
      if (action != null)
      {
        transaction.InsertCompleteAction(action);
      }
      return transaction;
    }

    public void InsertCompleteAction(System.Action action)
    {
      // Index 0 puts this action before all earlier ones: inserting A and then B runs B first,
      // then A.
      _actionList.Insert(0, action);
    }

    public void AppendCompleteAction(System.Action action)
    {
      _actionList.Add(action);
    }

    public void Accept()
    {
      Log.Assert(Accepted == false, "Error - SimpleTransaction is being Accepted twice!");
      Accepted = true;
    }

    public virtual void Complete()
    {
      Log.Assert(Accepted == true, "Error - SimpleTransaction Completed without being Accepted!");
      Log.Assert(Completed == false, "Error - SimpleTransaction is being Completed twice!");

      foreach (System.Action action in _actionList)
      {
        action();
      }

      Completed = true;
    }

    public void AcceptAndComplete()
    {
      Accept();
      Complete();
    }
  }
}
