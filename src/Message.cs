public class Message
{
    public enum MessageType { VIDEO_AD_READY, COMPLETE_REWARD_VIDEO_AD }
    public MessageType what;
    public int value1;

    public Message(MessageType what)
    {
        this.what = what;
    }
}
