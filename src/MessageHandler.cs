using System.Collections.Generic;

public abstract class MessageHandler
{
    private static readonly List<MessageHandler> mHandlers = new List<MessageHandler>();

    protected MessageHandler()
    {
        mHandlers.Add(this);
    }

    public void remove()
    {
        mHandlers.Remove(this);
    }

    public abstract bool handle(Message message);

    /// <summary>
    /// Offers the message to the handlers in the order they were created, until one returns true.
    /// </summary>
    public static void send(Message message)
    {
        foreach (MessageHandler handler in mHandlers.ToArray())
        {
            if (handler.handle(message))
            {
                return;
            }
        }
    }
}
