// Stand-in for CommunityToolkit.WinUI.UI.Animations (not served here): the AnimationBuilder calls
// that MediaLV makes, and the types that AVC's generated XAML type info names, with their members.
using System;
using System.Collections.Generic;
using System.Numerics;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;

namespace CommunityToolkit.WinUI.UI.Animations
{
    /// <summary>
    /// Collects opacity and scale steps; Start sets each one on the element at its target value.
    /// </summary>
    public sealed class AnimationBuilder
    {
        private readonly List<Action<UIElement>> _steps = new();

        public static AnimationBuilder Create() => new AnimationBuilder();

        public AnimationBuilder Opacity(double to, double? from = null, TimeSpan? duration = null)
        {
            // In this stub the opacity is set at once, and from and duration are ignored. The
            // toolkit's AnimationBuilder instead animates from the start value over the duration.
            _steps.Add(e => e.Opacity = to);
            return this;
        }

        public AnimationBuilder Scale(double to, double? from = null, TimeSpan? duration = null)
        {
            // Likewise sets the scale at once, with Z fixed at 1.
            _steps.Add(e => e.Scale = new Vector3((float)to, (float)to, 1));
            return this;
        }

        public void Start(UIElement element)
        {
            foreach (var step in _steps)
                step(element);
        }
    }

    public enum EasingType
    {
        Default,
        Linear,
        Cubic,
        Back,
        Bounce,
        Elastic,
        Circle,
        Quadratic,
        Quartic,
        Quintic,
        Sine
    }

    /// <summary>
    /// How often an animation repeats: a count, or "Forever" (-1).
    /// </summary>
    public readonly struct RepeatOption
    {
        private readonly int _count;

        private RepeatOption(int count) => _count = count;

        public static RepeatOption Parse(string text)
        {
            return new RepeatOption(string.Equals(text, "Forever", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(text));
        }
    }

    public interface IKeyFrame<TKeyFrame>
    {
    }
    public abstract class Animation : DependencyObject
    {
        public TimeSpan? Duration { get; set; }
        public TimeSpan? Delay { get; set; }
        public EasingType? EasingType { get; set; }
        public EasingMode? EasingMode { get; set; }
        public RepeatOption Repeat { get; set; }
        public AnimationDelayBehavior DelayBehavior { get; set; }
    }

    public abstract class Animation<TValue, TKeyFrame> : Animation
    {
        public IList<IKeyFrame<TKeyFrame>> KeyFrames { get; set; } = new List<IKeyFrame<TKeyFrame>>();
        public TValue From { get; set; }
        public TValue To { get; set; }
    }

    public abstract class ImplicitAnimation<TValue, TKeyFrame> : Animation<TValue, TKeyFrame>
    {
        public string ImplicitTarget { get; set; }
    }

    public sealed class OpacityAnimation : ImplicitAnimation<double?, double>
    {
    }

    public sealed class TranslationAnimation : ImplicitAnimation<string, Vector3>
    {
    }

    public sealed class ImplicitAnimationSet : DependencyObjectCollection
    {
    }

    /// <summary>
    /// Attached animation sets of an element; they are stored with the element.
    /// </summary>
    public static class Implicit
    {
        /// <summary>
        /// In this stub these sets are only stored and never play, unlike the toolkit's Implicit,
        /// which runs them when the element is shown or hidden.
        /// </summary>
        public static readonly DependencyProperty ShowAnimationsProperty = DependencyProperty.RegisterAttached("ShowAnimations", typeof(ImplicitAnimationSet), typeof(Implicit), new PropertyMetadata(null));
        public static readonly DependencyProperty HideAnimationsProperty = DependencyProperty.RegisterAttached("HideAnimations", typeof(ImplicitAnimationSet), typeof(Implicit), new PropertyMetadata(null));
        public static readonly DependencyProperty AnimationsProperty = DependencyProperty.RegisterAttached("Animations", typeof(ImplicitAnimationSet), typeof(Implicit), new PropertyMetadata(null));

        public static ImplicitAnimationSet GetShowAnimations(UIElement element) => (ImplicitAnimationSet)element.GetValue(ShowAnimationsProperty);
        public static void SetShowAnimations(UIElement element, ImplicitAnimationSet value) => element.SetValue(ShowAnimationsProperty, value);
        public static ImplicitAnimationSet GetHideAnimations(UIElement element) => (ImplicitAnimationSet)element.GetValue(HideAnimationsProperty);
        public static void SetHideAnimations(UIElement element, ImplicitAnimationSet value) => element.SetValue(HideAnimationsProperty, value);
        public static ImplicitAnimationSet GetAnimations(UIElement element) => (ImplicitAnimationSet)element.GetValue(AnimationsProperty);
        public static void SetAnimations(UIElement element, ImplicitAnimationSet value) => element.SetValue(AnimationsProperty, value);
    }
}
