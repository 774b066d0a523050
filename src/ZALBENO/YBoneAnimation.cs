/*
 * Shows a DragonBones armature, loaded by resource ID, inside a UI object and plays a named
 * animation on it. Start calls LoadAnimation, which first clears any earlier instance and then
 * fetches the prefab asynchronously. The callback instantiates the prefab under this transform,
 * multiplies its scale by the serialized scale, and plays animateName if one is already set.
 * Setting actor picks an animation name by index from the loaded armature's list, so it only takes
 * effect once loading has finished. Clear destroys the instance and releases the loader.
 */
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System;
using System.Collections.Generic;
using SLua;
using DragonBones;

namespace ZALBENO
{
    [CustomLuaClass]
    [AddComponentMenu("YUI/YBoneAnimation", 16)]
    [ExecuteInEditMode]
    [DisallowMultipleComponentAttribute]
    public class YBoneAnimation : UIBehaviour, IClearable
    {
        [SerializeField]
        ResID _ResID;
        [SerializeField]
        Vector3 _Scale = Vector3.one;
        [SerializeField]
        int _Actor = 0;


        UnityArmatureComponent armatureComponent;
        GameObjResAdapter _ResLoader;

		public string animateName = null;
#region 属性
        public ResID resID
        {
            get{return _ResID;}
            set 
            {
                if (_ResID != value)
                {
                    _ResID = value;
                }
            }
        }

        public Vector3 scale{
            get{return _Scale;}
            set{_Scale = value;}
        }
        public int actor
        {
            get
            {
                return _Actor;
            }

            set
            {
                _Actor = value;
				List<string> names = GetAnimateNames ();
				// If the index is out of range, or the armature has not loaded yet, animateName
				// stays unchanged and nothing plays, though _Actor still keeps the new value.
				if (names == null || _Actor < 0 || _Actor >= names.Count) {
					return;
				}
				animateName = names [_Actor];
				if (animateName != null) {
					PlayAnimation ();
				}
            }
        }
#endregion
#region MonoBehaviour
        protected override void Awake()
        {
            // With a zero resource ID the base Awake is skipped, but Start still runs and requests
            // loading.
            if(_ResID.isZero)
            {
                return;
            }
            base.Awake();
        }

        protected override void Start()
        {
            base.Start();
            LoadAnimation();
        }

        public void Clear()
        {
            if (armatureComponent != null)
            {
                U3DUtil.DestroyGameObject(armatureComponent.gameObject);
            }

            ClearResourceReference();
        }

#endregion

        public void LoadAnimation()
        {
            // Clearing first destroys any earlier armature, so a reload does not stack instances
            // under this transform.
            Clear();
            _ResLoader = GameObjResAdapter.Fetch(_ResID, LoadAnimationComplete);
        }

        public void AdvanceTime(float time)
        {
            if (armatureComponent != null)
                armatureComponent.armature.AdvanceTime(time);
        }

        public bool IsLoadComlpete()
        {
            // Completion is judged only by whether the armature component was found, so a prefab
            // without one never reports complete.
            return armatureComponent != null;
        }

        public float frameRate
        {
            get
            {
                if (armatureComponent != null)
                    return armatureComponent.armature.armatureData.frameRate;
                return 0;
            }
        }

        public void ClearResourceReference()
        {
            _ResLoader = GameObjResAdapter.Gabage(_ResLoader);
        }

        


        void LoadAnimationComplete(UnityEngine.Object res, ResID id)
        {
            // The callback can arrive after this component was destroyed, and in that case it
            // instantiates nothing.
            if (this.IsDestroyed() || res == null) return;
            GameObject heroAnimate = UIUtil.Instantiate(res as GameObject);
            heroAnimate.transform.SetParent(this.transform, false);
            Vector3 tempScale = heroAnimate.transform.localScale;
			// The prefab's own scale is kept and multiplied per axis, e.g. a prefab at (1,1,1)
			// with _Scale (2,2,1) ends at (2,2,1).
			heroAnimate.transform.localScale = new Vector3 (tempScale.x * _Scale.x, tempScale.y * _Scale.y, tempScale.z * _Scale.z);
            armatureComponent = heroAnimate.GetComponent<UnityArmatureComponent>();

			if (animateName != null) {
				PlayAnimation ();
			}
        }

		public List<string> GetAnimateNames()
		{
			if (armatureComponent != null)
				return armatureComponent.armature.armatureData.animationNames;
			return null;
		}

        public void PlayAnimation()
        {
			if (armatureComponent != null && animateName != null)
            {
				armatureComponent.animation.Play(animateName, -1);
            }
        }

		public void SetAnimation(string name)
		{
			// Unlike PlayAnimation, this does not store the name, so a later reload replays
			// animateName rather than this one.
			if (armatureComponent != null && name != null)
			{
				armatureComponent.animation.Play(name, -1);
			}
		}
    }
}
