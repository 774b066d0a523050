namespace UnityEngine.UI
{
    /// <summary>
    /// Takes raycasts and draws nothing, unless renderable is set: then it draws its rect.
    /// </summary>
    public class Empty4Raycast : YMaskableGraphic
    {
        [SerializeField] bool _Renderable;

        public bool renderable
        {
            get { return _Renderable; }
            set
            {
                if (_Renderable != value)
                {
                    _Renderable = value;
                    SetVerticesDirty();
                }
            }
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            if (_Renderable)
                base.OnPopulateMesh(vh);
            else
                vh.Clear();
        }
    }
}
