/*
 * Provides a login interface whose base methods return fixed values, and passes SDK initialization
 * and login outcomes to subscribers through three events. Init reads b_initsucceed and raises the
 * init event through OnInitCallBack. The login events are raised only when something calls
 * OnLoginSucceedCallBack or OnLoginFailedCallBack.
 */
#region Using


using UnityEngine;

#endregion

namespace SDK
{
    public class LoginHandler : SDKSingleton<LoginHandler>
    {
        #region Field

        public delegate void onInitCallBack(bool succeed, string info);
        public event onInitCallBack OnSDKInitEvent;
        public delegate void onLoginSucceedCallBack(string userName,string userId);
        public event onLoginSucceedCallBack OnLoginSucceedEvent;
        public delegate void onLoginFailedCallBack(string info);
        public event onLoginFailedCallBack OnLoginFailedEvent;
        /// <summary>
        /// Public and false by default, so Init reports failure unless a subclass or outside code
        /// sets it first.
        /// </summary>
        public bool b_initsucceed;
        #endregion

        #region Method

        public virtual void Init()
        {
            if (b_initsucceed)
            {
                OnInitCallBack(true, "Initial Success");
            }
            else
            {
                OnInitCallBack(false, "Initial Failed");
            }
        }

        /// <summary>
        /// The null check skips the call when no handler is subscribed; invoking a null event would
        /// throw NullReferenceException.
        /// </summary>
        public virtual void OnInitCallBack(bool succeed, string info)
        {
            if (OnSDKInitEvent != null)
            {
                OnSDKInitEvent(succeed, info);
            }
        }

        public virtual void OnLoginSucceedCallBack(string userName, string userId)
        {
            if (OnLoginSucceedEvent != null)
            {
                OnLoginSucceedEvent(userName, userId);
            }
        }

        public virtual void OnLoginFailedCallBack(string info)
        {
            if (OnLoginFailedEvent != null)
            {
                OnLoginFailedEvent(info);
            }
        }

        public virtual void FLogin()
        {

        }

        /// <summary>
        /// Returns true even though FLogin has an empty body here.
        /// </summary>
        public virtual bool IsLoggedIn()
        {
            return true;
        }

        public virtual string GetUID()
        {
            return "test_Uid";
        }

        public virtual string GetFBName()
        {
            return "test_name";
        }

        public virtual Texture GetPicture()
        {
            return null;
        }

        public virtual void LoginOut()
        {

        }
        #endregion
    }
}
