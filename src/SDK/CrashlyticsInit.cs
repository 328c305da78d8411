/*
 * Declares a MonoBehaviour component with no members or behavior.
 */
using UnityEngine;

namespace SDK
{
    public class CrashlyticsInit : MonoBehaviour
    {
    }
}
