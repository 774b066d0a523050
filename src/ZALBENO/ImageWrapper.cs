/*
 * A component whose only data is the ResID in imageID.
 */
using UnityEngine;

namespace ZALBENO
{
    public class ImageWrapper : MonoBehaviour
    {
        public ResID imageID;
    }
}
