/*
 * Turns an image a quarter turn, but only when its source file is named DynamicValue. Each call
 * animates the image's RotateTransform 90 degrees further over 275 ms, creating the transform if
 * needed and starting again from zero after a full turn.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.IO;

namespace IXRIRIO.Udo.UserInterface
{
    /// <summary>
    /// 	<para>
    /// 		This class defines some functions implementing common animations.
    /// 	</para>
    /// </summary>
    internal static class CUdoAnimations
    {
        #region Internal Methods
        internal static void rotateDynamicValueImage( Image a_image )
        {
            if (a_image.Source == null)
                return;

            if (Path.GetFileNameWithoutExtension(a_image.Source.ToString()) != "DynamicValue")
                return;

            RotateTransform rotateTransform;

            if (a_image.RenderTransform is RotateTransform)
            {
                rotateTransform = (RotateTransform)a_image.RenderTransform;
            }
            else
            {
                rotateTransform = new RotateTransform();
                a_image.RenderTransform = rotateTransform;
            }

            double dEndAngle = rotateTransform.Angle;

            // While an animation runs, WPF returns the animated angle, which is not a multiple of
            // 90, so a call made during a running turn does nothing.
            if (dEndAngle % 90d > 0d)
                return;

            dEndAngle += 90d;

            // For example, at 360 the target would be 450; a fresh transform at 0 is used instead
            // and animated to 90, so the angle stays between 0 and 360.
            if (dEndAngle > 360d)
            {
                dEndAngle = 90d;
                rotateTransform = new RotateTransform();
                a_image.RenderTransform = rotateTransform;
            }

            rotateTransform.BeginAnimation(
                RotateTransform.AngleProperty,
                new DoubleAnimation(dEndAngle,
                                    new Duration(TimeSpan.FromMilliseconds(275d))));
        }
#endregion
    }
}
