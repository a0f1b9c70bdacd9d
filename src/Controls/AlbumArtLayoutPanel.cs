/*
 * Arranges AlbumArtViewer children into left-to-right rows that wrap at the client width, with
 * vertical scrolling only. The leftover width in each row is spread as equal gaps between columns.
 * Setting ZoomFactor clamps it to 1–5 and derives the static AlbumArtViewer.AlbumArtSize from the
 * display width. InvalidateLayout then resizes every viewer, and ResumeLayout(true) runs OnLayout
 * to reposition them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TuneSleeve.Controls
{
    internal class AlbumArtLayoutPanel : Panel
    {
        /// <summary>
        /// Starts at -1, so the first assignment always differs and triggers a layout pass.
        /// </summary>
        private int                     m_zoomFactor   = -1;

        public AlbumArtLayoutPanel()
        {
            SetStyle(ControlStyles.Selectable, true);
            AutoScroll = true;
            HScroll = false;
            VScroll = true;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public int ZoomFactor
        {
            get { return m_zoomFactor; }

            set
            {
                // The equality test runs before clamping, so setting 9 while already at 5 still
                // clamps to 5 and repeats the layout pass.
                if (m_zoomFactor == value)
                {
                    return;
                }

                if (value < 1)
                {
                    value = 1;
                }

                if (value > 5)
                {
                    value = 5;
                }

                m_zoomFactor = value;
                InvalidateLayout();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (!(e.Control is AlbumArtViewer))
            {
                throw new System.InvalidOperationException(
                    "An attempt was made to add a control that is not an AlbumArtViewer to an AlbumArtLayoutPanel."
                    );
            }

            base.OnControlAdded(e);
        }

        protected override void OnLayout( LayoutEventArgs e )
        {
            int maxWidth = ClientRectangle.Width;
            int horizontalPadding = -1;

            Point nextLocation = AutoScrollPosition;

            // The loop casts every child to AlbumArtViewer, which relies on OnControlAdded
            // rejecting any other control type.
            foreach (AlbumArtViewer albumArtViewer in Controls)
            {
                if (! albumArtViewer.Visible)
                {
                    continue;
                }

                // Padding is computed once, from the first visible viewer, on the assumption that
                // every viewer shares its width. For a width of 700 and viewers 200 wide, there
                // are 3 per row, 100 px unused and 50 px padding, giving X positions 0, 250 and
                // 500.
                if (horizontalPadding == -1)
                {
                    int albumsPerRow = maxWidth / albumArtViewer.Width;

                    if (albumsPerRow <= 1)
                    {
                        horizontalPadding = 0;
                    }
                    else
                    {
                        int unusedSpace = maxWidth % albumArtViewer.Width;

                        horizontalPadding = unusedSpace / (albumsPerRow - 1);
                    }
                }

                // In that example the next X is 750, and 750 + 200 > 700, so the viewer wraps to X
                // 0 one viewer-height lower.
                if ((nextLocation.X + albumArtViewer.Width) > maxWidth)
                {
                    nextLocation.X = 0;
                    nextLocation.Y += albumArtViewer.Height;
                }

                albumArtViewer.Location = nextLocation;

                nextLocation.X += albumArtViewer.Width + horizontalPadding;
            }

            base.OnLayout(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            // Taking focus here works because the constructor made the panel Selectable.
            Focus();

            base.OnMouseEnter(e);
        }

        private void InvalidateLayout()
        {
            int lastWidth = -1;
            int tryCount = 0;

            // Resizing the viewers can show or hide the vertical scrollbar, which changes
            // DisplayRectangle.Width. The loop therefore repeats until the width holds steady,
            // with a cap of three passes.
            while (lastWidth != DisplayRectangle.Width && tryCount < 3)
            {
                Rectangle rect = DisplayRectangle;
                lastWidth = rect.Width;

                // Zoom 3 gives a divisor of 4, so four viewers fill the width. Zoom 1 fits six and
                // zoom 5 fits two, because each viewer's total width is AlbumArtSize plus
                // WidthAdjustment.
                int adjustedFactor = 7 - m_zoomFactor;

                AlbumArtViewer.AlbumArtSize = (lastWidth / adjustedFactor) - AlbumArtViewer.WidthAdjustment;

                SuspendLayout();

                try
                {
                    foreach (AlbumArtViewer viewer in Controls)
                    {
                        viewer.InvalidateSize();
                    }
                }
                finally
                {
                    ++tryCount;
                    ResumeLayout(true);
                    AdjustFormScrollbars(false);
                }
            }
        } // end InvalidateLayout
    }
}
