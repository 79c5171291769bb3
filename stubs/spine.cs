// Stand-in for the Spine runtime (Spine, Spine.Unity): a skeleton animation that records the skin,
// colour and animations it was asked for. Nothing is drawn. Not Spine's code; written from the
// scripts' calls.
namespace Spine
{
    public class Skeleton
    {
        public string skin_name = "default";
        public float R = 1f, G = 1f, B = 1f, A = 1f;

        public void SetSkin(string skinName) => skin_name = skinName;

        public void SetToSetupPose()
        {
        }
    }

    public class AnimationState
    {
        public string animation_name = "";
        public string next_animation_name = "";
        public int set_count;

        public void SetAnimation(int trackIndex, string animationName, bool loop)
        {
            animation_name = animationName;
            next_animation_name = "";
            set_count++;
        }

        public void AddAnimation(int trackIndex, string animationName, bool loop, float delay) =>
            next_animation_name = animationName;
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : UnityEngine.Component
    {
        public Skeleton skeleton = new Skeleton();
        public AnimationState state = new AnimationState();
        public Skeleton Skeleton => skeleton;
        public AnimationState AnimationState => state;
    }

    public static class SkeletonExtensions
    {
        public static void SetColor(this Skeleton skeleton, UnityEngine.Color color)
        {
            skeleton.R = color.r;
            skeleton.G = color.g;
            skeleton.B = color.b;
            skeleton.A = color.a;
        }
    }
}
