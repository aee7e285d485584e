/*
 * Draws the RadialProgress control on Android as a ring, a pie-slice fill and two centred lines of
 * text. Changes to any of the listed element properties call Invalidate, which makes the framework
 * call OnDraw again. OnDraw reads every value fresh from the element, so no drawing state is kept
 * between frames. The constructor's SetWillNotDraw(false) is needed, because without it the view
 * never calls OnDraw.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using MusicDuello.Droid;
using MusicDuello.UserControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

[assembly: ExportRenderer(typeof(RadialProgress), typeof(RadialProgressRenderer))]
namespace MusicDuello.Droid 
{
    /// <summary>
    /// This is custom control used to Draw the combat-time progress
    /// </summary>
    public class RadialProgressRenderer : VisualElementRenderer<RadialProgress>
    {
        // C'tor
        public RadialProgressRenderer()
        {
            // Enable DrawMethod Call
            SetWillNotDraw(false);
        }

        // Responds to Changes of Properties in the RadialProgress-Control
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The base call runs the standard renderer handling before the filter below decides
            // whether a repaint is needed.
            base.OnElementPropertyChanged(sender, e);

            // Many Redraws are not needed - Test if it makes a sense to Redraw
            if (e.PropertyName == RadialProgress.ProgressProperty.PropertyName ||
                e.PropertyName == RadialProgress.BorderColorProperty.PropertyName ||
                e.PropertyName == RadialProgress.FillColorProperty.PropertyName ||
                e.PropertyName == RadialProgress.MaxReachedColorProperty.PropertyName ||
                e.PropertyName == RadialProgress.TextColorProperty.PropertyName ||
                e.PropertyName == RadialProgress.DisplayModeProperty.PropertyName ||
                e.PropertyName == RadialProgress.ProgressTextProperty.PropertyName)
            {
                // Invalidate only schedules a later OnDraw; changes to any other property cause no
                // repaint.
                Invalidate();
            }
        }

        // Redraw for Android-Platform
        protected override void OnDraw(Canvas canvas)
        {
            // Access Logical Control
            RadialProgress ctrl = this.Element;

            // Center of Radial
            float xPos = 0;
            float yPos = 0;

            // The starting value of 30 is replaced in both branches below, so it never reaches the
            // drawing.
            float circleCircErrorMargin = 30;
            float radius = 0;
            xPos = canvas.Width / 2f;
            yPos = canvas.Height / 2f;

            float horizontalMargin, verticalMargin;
            // Sizing uses the shorter side. For a 400x200 canvas the margin is 10 and the radius
            // 90. The fill box then runs from 115 to 285 across and 15 to 185 down.
            if (canvas.Width > canvas.Height)
            {
                circleCircErrorMargin = (float)canvas.Height / 20;
                radius = (float)canvas.Height / 2 - circleCircErrorMargin;
                // A margin of 1.5 times the stroke width is used because the stroke is centred on
                // the radius. This makes the fill end exactly at the ring's inner edge.
                horizontalMargin = canvas.Width / 2f - canvas.Height / 2f + circleCircErrorMargin + circleCircErrorMargin / 2;
                verticalMargin = circleCircErrorMargin + circleCircErrorMargin / 2;
            }
            else
            {
                circleCircErrorMargin = (float)canvas.Width / 20;
                radius = (float)canvas.Width / 2 - circleCircErrorMargin;
                verticalMargin = canvas.Height / 2f - canvas.Width / 2f + circleCircErrorMargin + circleCircErrorMargin / 2;
                horizontalMargin = circleCircErrorMargin + circleCircErrorMargin / 2;
            }

            int nActProgress = ctrl.Progress;

            // Pick the border color for current phase
            Color borderColor = ctrl.BorderColor.ToAndroid();
            // The border colour switches once Progress reaches or passes Max.
            if (nActProgress >= ctrl.Max)
            {
                borderColor = ctrl.MaxReachedBorderColor.ToAndroid();
            }

            // Pick the fill color for current phase
            Color fillColor = ctrl.FillColor.ToAndroid();

            // Prepare draw-tools
            Paint paint = new Paint();
            paint.Color = borderColor;
            paint.StrokeWidth = circleCircErrorMargin;
            paint.AntiAlias = true;
            paint.SetStyle(Paint.Style.Stroke);

            // Draw Border
            canvas.DrawCircle(xPos, yPos, radius, paint);

            // Draw Filling
            paint.Color = fillColor;
            RectF oval = new RectF();

            paint.SetStyle(Paint.Style.Fill);

            // Android angles start at three o'clock and run clockwise. For example, Progress 15
            // with Max 60 gives a sweep of 90 degrees.
            float sweep = (float)(nActProgress * 360) / ctrl.Max;
            // 270 degrees is twelve o'clock, so the fill grows clockwise from the top.
            float start = 270;

            // The fill box is a square centred on the circle, because both margins include the
            // difference between the canvas sides.
            oval.Set(horizontalMargin, verticalMargin, canvas.Width - horizontalMargin, canvas.Height - verticalMargin);
            canvas.DrawArc(oval, start, sweep, true, paint);

            // Draw Text
            paint.StrokeWidth = 1;

            // Set the text size first, it is needed to position the texts
            paint.TextSize = radius * 2 / 3;
            paint.TextAlign = Paint.Align.Center;
            paint.Color = ctrl.TextColor.ToAndroid();

            // Any display mode other than Number or Percentage leaves the main text empty.
            string sDisplayText = string.Empty;
            if (ctrl.DisplayMode == DisplayModeTypes.Number)
            {
                sDisplayText = nActProgress.ToString();
            }
            else if (ctrl.DisplayMode == DisplayModeTypes.Percentage)
            {
                // Progress 15 with Max 60 gives "25%". Values that do not divide evenly show float
                // decimals, such as "33.33333%".
                sDisplayText = ((float)(nActProgress * 100) / ctrl.Max).ToString() + "%";
            }

            // Upper Text
            canvas.DrawText(sDisplayText, xPos, yPos + paint.TextSize / 3, paint);

            // Down Text
            float nyPos = yPos + paint.TextSize / 3;
            // The caption is one tenth of the diameter, so it is smaller than the main text.
            paint.TextSize = radius * 2 / 10;

            // The caption baseline sits its own text size plus 2 pixels below the main text
            // baseline.
            canvas.DrawText(ctrl.ProgressText, xPos, nyPos + paint.TextSize + 2, paint);
        }
    }
}
