/*
 * Works like the parameterless SimpleTransaction, except that every callback receives the single
 * value given to Complete. Actions inserted at the front run before those already present and
 * appended ones run after them. Accept must come before Complete, and each is expected only once.
 */
using System.Collections.Generic;


namespace RaldeRa.ArmelloEngine
{
  public class SimpleTransaction<TParam0>
  {
    public bool Completed { get; private set; }
    public bool Accepted { get; private set; }

    private List<System.Action<TParam0>> _actionList = new List<System.Action<TParam0>>();

    protected SimpleTransaction()
    {
    }

    public static SimpleTransaction<TParam0> Create(System.Action<TParam0> action = null)
    {
      SimpleTransaction<TParam0> transaction = new SimpleTransaction<TParam0>();
      if (action != null)
      {
        // The seed action starts the list, so actions appended later run after it.
        transaction.InsertCompleteAction(action);
      }
      return transaction;
    }

    public void InsertCompleteAction(System.Action<TParam0> action)
    {
      _actionList.Insert(0, action);
    }

    public void AppendCompleteAction(System.Action<TParam0> action)
    {
      _actionList.Add(action);
    }

    public void Accept()
    {
      Log.Assert(Accepted == false, "Error - SimpleTransaction<TParam0> is being Accepted twice!");
      Accepted = true;
    }

    public virtual void Complete(TParam0 param0)
    {
      Log.Assert(Accepted == true, "Error - SimpleTransaction<TParam0> Completed without being Accepted!");
      Log.Assert(Completed == false, "Error - SimpleTransaction<TParam0> is being Completed twice!");

      foreach (System.Action<TParam0> action in _actionList)
      {
        action(param0);
      }

      // Completed turns true only after every action has returned, so an action that reads it
      // still sees false.
      Completed = true;
    }

    public void AcceptAndComplete(TParam0 param0)
    {
      Accept();
      Complete(param0);
    }
  }
}
