// Stand-in for DragonBones' Unity runtime: UnityArmatureComponent with an armature that keeps its
// time and the animation playing, built from the armature data the host gives; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DragonBones
{
    [Serializable]
    public class ArmatureData
    {
        public uint frameRate;
        public List<string> animationNames = new List<string>();
    }

    public class AnimationState
    {
        public string name;
        public int playTimes;
    }

    public class Animation
    {
        public AnimationState lastAnimationState { get; private set; }
        public string lastAnimationName { get { return lastAnimationState != null ? lastAnimationState.name : null; } }

        public AnimationState Play(string animationName, int playTimes = -1)
        {
            // Here any name is accepted, even one missing from armatureData.animationNames;
            // DragonBones returns null for an animation the armature lacks.
            lastAnimationState = new AnimationState { name = animationName, playTimes = playTimes };
            return lastAnimationState;
        }
    }

    public class Armature
    {
        public ArmatureData armatureData { get; internal set; }
        public Animation animation { get; internal set; }
        public float time { get; private set; }

        public void AdvanceTime(float passedTime)
        {
            time += passedTime;
        }
    }

    public class UnityArmatureComponent : MonoBehaviour
    {
        public ArmatureData armatureData = new ArmatureData();
        Armature m_Armature;

        public Armature armature
        {
            get { return m_Armature ?? (m_Armature = new Armature { armatureData = armatureData, animation = new Animation() }); }
        }

        public Animation animation { get { return armature.animation; } }
    }
}
