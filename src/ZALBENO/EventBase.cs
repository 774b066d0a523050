namespace ZALBENO
{
    /// <summary>
    /// An event of a type, with the payload its maker gives; a listener may cancel it.
    /// </summary>
    public class EventBase
    {
        string _EventType;
        object _EventArgs;
        IEventBus _Sender;

        public EventBase(string eventType, object eventArgs = null)
        {
            _EventType = eventType;
            _EventArgs = eventArgs;
        }

        public string eventType { get { return _EventType; } }
        public bool canceled { get; set; }
        public IEventBus sender { get { return _Sender; } }
        public object eventArgs { get { return _EventArgs; } }

        public void _SetCurrentSender(IEventBus sender)
        {
            _Sender = sender;
        }

        public void Reset()
        {
            canceled = false;
            _Sender = null;
        }
    }
}
