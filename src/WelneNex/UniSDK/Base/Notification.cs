namespace WelneNex.UniSDK.Base
{
    /// <summary>
    /// Base of the platform notifications. Nothing calls a member of it yet.
    /// </summary>
    public class Notification
    {
    }
}
