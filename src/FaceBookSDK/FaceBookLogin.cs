/*
 * Declares a LoginHandler subclass that adds no members of its own.
 */
#region Using


using UnityEngine;

using SDK;

#endregion

namespace FaceBookSDK
{
    public class FaceBookLogin : LoginHandler
    {

    }
}
