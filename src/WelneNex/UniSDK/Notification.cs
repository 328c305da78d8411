/*
 * Concrete Notification that adds only a public constructor to Base.Notification.
 */
using WelneNex.UniSDK.Base;
using UnityEngine;

namespace WelneNex.UniSDK
{
    public class Notification : Base.Notification
    {
        public Notification()
        {
        }
    }
}
