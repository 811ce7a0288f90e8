/*
 * Checks that a MessageRegister delivers a sent message to its callbacks until Clear or Remove
 * takes them back.
 */
using RaldeRa.ArmelloEngine;
using RaldeRa.Common;
using Xunit;

// Every view and manager listens through a MessageRegister and drops its callbacks with Clear() when it goes.
public class MessageRegisterTests
{
    [Fact]
    public void SentMessageReachesRegisteredCallbacksUntilTheRegisterIsCleared()
    {
        int ended = 0;
        // Add returns the register itself, so calls chain and the result can be cleared later.
        var register = new MessageRegister().Add<Game.Message.End>(() => ended++);
        IMessage<Game.Message.End>.Send();
        Assert.Equal(1, ended);
        register.Clear();
        IMessage<Game.Message.End>.Send();
        Assert.Equal(1, ended);
    }

    [Fact]
    public void RemoveTakesBackOnlyThatCallback()
    {
        int first = 0, second = 0;
        IMessage<Game.Message.End>.Callback one = () => first++;
        var register = new MessageRegister().Add<Game.Message.End>(one).Add<Game.Message.End>(() => second++);
        register.Remove<Game.Message.End>(one);
        IMessage<Game.Message.End>.Send();
        // Clear runs only after the send, so the second callback, still registered, runs exactly
        // once and is dropped before another test sends the same message.
        register.Clear();
        Assert.Equal(0, first);
        Assert.Equal(1, second);
    }
}
