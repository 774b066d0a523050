// Stand-in for Unity's UnityEngine.EventSystems: the event data types and UIBehaviour.
namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
    }

    public abstract class AbstractEventData
    {
        protected bool m_Used;

        public virtual void Use() { m_Used = true; }
        public virtual void Reset() { m_Used = false; }
        public virtual bool used { get { return m_Used; } }
    }

    public class BaseEventData : AbstractEventData
    {
        public BaseEventData(EventSystem eventSystem) { }

        public GameObject selectedObject { get; set; }
    }

    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }

        public virtual bool IsActive() { return isActiveAndEnabled; }
    }
}
