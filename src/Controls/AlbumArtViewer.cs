/*
 * Draws one album as a square cover picture scaled to fit, with a frame and album and artist
 * labels. On hover it overlays a checkbox, a search button, arrows that cycle through the album's
 * images, and one dot per image. Every rectangle used for drawing and hit-testing is computed
 * lazily by UpdateLayout at the start of OnPaint. Size changes and image or download-state events
 * discard that layout, so clicks are ignored until the next paint rebuilds it. The control's size
 * comes from the static AlbumArtSize that the panel sets. Once the download is done, the control
 * accepts dropped bitmaps or image files, copies them to temp files and replaces the album's image
 * list with them.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TuneSleeve.Controls
{
    internal class AlbumArtViewer : Control
    {
        // Constants
        private const int LabelMargin = 3;
        /// <summary>
        /// The arrows overlap the art area by this many pixels on each side. WidthAdjustment and
        /// CalculateLayout both subtract it.
        /// </summary>
        private const int NavButtonOverlap = 6;
        /// <summary>
        /// The value is negative, so subtracting it adds 4 px. This puts a 4 px gap between the dot
        /// rows and the art, and makes the checkbox and search icons hang 4 px below the art's
        /// bottom edge.
        /// </summary>
        private const int DotOverlap = -4;
        private const int DotSpacing = 2;
        /// <summary>
        /// Albums with more images than this split their dots into two rows.
        /// </summary>
        private const int MaxDotCount = 5;

        // Static data members
        private static int       s_albumArtSize = 0;

        /// <summary>
        /// One tooltip instance is shared by every viewer.
        /// </summary>
        private static ToolTip   s_toolTip = new ToolTip();

        // Member data
        private AlbumInfo        m_albumInfo;
        /// <summary>
        /// Holds one rectangle per image, in image-index order (first row, then second row). A
        /// dot's position in this list is the image index used when painting and clicking.
        /// </summary>
        private System.Collections.ArrayList
                                 m_dotBounds   = new System.Collections.ArrayList();

        // Layout state
        private bool             m_layoutValid;
        /// <summary>
        /// Set while the layout is being computed, so that a re-entrant UpdateLayout throws instead
        /// of recursing.
        /// </summary>
        private bool             m_updatingLayout;
        /// <summary>
        /// Controls whether the overlay buttons are drawn and how strongly an unchecked album is
        /// faded.
        /// </summary>
        private bool             m_mouseIsOver;
        /// <summary>
        /// All bounds are in client coordinates. A checkbox or search rectangle left Empty means
        /// hidden, and Empty.Contains is always false, so clicks there do nothing.
        /// </summary>
        private Rectangle        m_leftArrowBounds;
        private Rectangle        m_rightArrowBounds;
        private Rectangle        m_checkBoxBounds;
        private Rectangle        m_searchBounds;
        private Rectangle        m_albumArtBounds;
        private Rectangle        m_albumLabelBounds;
        private Rectangle        m_artistLabelBounds;


        static AlbumArtViewer()
        {
            // Makes the delay between moving from one viewer's tooltip to the next equal to the
            // first-show delay.
            s_toolTip.ReshowDelay = s_toolTip.InitialDelay;
        }

        public AlbumArtViewer( AlbumInfo albumInfo )
        {
            if (albumInfo == null)
            {
                throw new System.ArgumentNullException("albumInfo");
            }

            m_albumInfo = albumInfo;
            m_albumInfo.CurrentImageIndexChanged += new System.EventHandler(m_albumInfo_CurrentImageIndexChanged);
            m_albumInfo.ImagesChanged += new System.EventHandler(m_albumInfo_ImagesChanged);
            m_albumInfo.ImageDownloadStateChanged += new System.EventHandler(m_albumInfo_ImageDownloadStateChanged);
            m_albumInfo.CheckedChanged += new System.EventHandler(m_albumInfo_CheckedChanged);

            // User-painted and double-buffered, with ResizeRedraw so any resize repaints. It is
            // not Selectable, so clicks leave focus on the parent panel.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // Drops stay disabled until the album's download state reaches Downloaded.
            AllowDrop = false;

            s_toolTip.SetToolTip( this, m_albumInfo.Album + " - " + m_albumInfo.Artist );
        }

        public AlbumInfo AlbumInfo
        {
            get { return m_albumInfo; }
        }

        /// <summary>
        /// The size is shared by all viewers. Setting it does not resize existing instances; each
        /// one must call InvalidateSize.
        /// </summary>
        public static int AlbumArtSize
        {
            get { return s_albumArtSize; }
            set
            {
                if (s_albumArtSize == value)
                {
                    return;
                }

                s_albumArtSize = value;
            }
        }

        public void InvalidateSize()
        {
            // Re-reads DefaultSize, which reflects the current static AlbumArtSize. An actual size
            // change raises OnSizeChanged, which discards the layout.
            Size = DefaultSize;
        }

        public static int WidthAdjustment
        {
            get
            {
                // Together with CalculateLayout, this makes the art area exactly AlbumArtSize
                // wide: X = LeftArrow.Width − 6 and Width = total − (LeftArrow.Width − 6) −
                // (RightArrow.Width − 6).
                return TuneSleeve.Properties.ImageResources.LeftArrow.Width - NavButtonOverlap +
                       TuneSleeve.Properties.ImageResources.RightArrow.Width - NavButtonOverlap;
            }
        }

        public static int HeightAdjustment
        {
            get
            {
                // Covers two dot rows plus the 4 px gap, the label margin and two label lines.
                // Subtracting these in CalculateLayout leaves an art area exactly AlbumArtSize
                // tall, so at DefaultSize the art is square.
                return TuneSleeve.Properties.ImageResources.EmptyDot.Height * 2 - DotOverlap +
                       LabelMargin +
                       ResourceManager.AlbumLabelFont.Height * 2;
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                return new System.Drawing.Size(
                        s_albumArtSize + WidthAdjustment, // width
                        s_albumArtSize + HeightAdjustment // height
                        );
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            InvalidateLayout();
        }

        protected override void OnPaint( PaintEventArgs e )
        {
            // Must run first so that the bounds used for drawing, and later for mouse hit tests,
            // match the current size and album state.
            UpdateLayout();

            Graphics gfx = e.Graphics;
            Rectangle client = ClientRectangle;

            // Draw background on entire control
            using (Brush brush = new SolidBrush(BackColor))
            {
                gfx.FillRectangle(brush, client);
            }

            try
            {
                Image currentImage = null;

                // Pending and Downloading show placeholder pictures. Any other state leaves null
                // and falls through to the not-found picture.
                switch (m_albumInfo.ImageDownloadState)
                {
                    case ImageDownloadState.Pending:
                        currentImage = TuneSleeve.Properties.ImageResources.DownloadPending;
                        break;

                    case ImageDownloadState.Downloading:
                        currentImage = TuneSleeve.Properties.ImageResources.DownloadInProgress;
                        break;

                    case ImageDownloadState.Downloaded:
                        // An album without images gives null, drawn as the not-found picture. An
                        // image that can't be loaded throws; the catch below draws the error text.
                        currentImage = m_albumInfo.Images[m_albumInfo.CurrentImageIndex];
                        break;
                }

                if (currentImage == null)
                {
                    currentImage = TuneSleeve.Properties.ImageResources.AlbumArtNotFound;
                }

                // Find an appropriate destination rectangle, taking into account the possibility of
                // stretching the image to fit within the bounds.

                Rectangle destRect = m_albumArtBounds;
                destRect.Inflate(-1, -1); // leave border space

                // Images are only ever shrunk, never enlarged. For a 198x198 area and a 396x300
                // image, the factor is min(0.5, 0.66) = 0.5, giving 198x150, centred 24 px down.
                // Smaller images keep their native size and are centred.
                float stretchFactor = System.Math.Min(
                        (float)destRect.Width / currentImage.Width,
                        (float)destRect.Height / currentImage.Height
                        );

                int stretchWidth;
                int stretchHeight;

                if (stretchFactor < 1F)
                {
                    stretchWidth = (int)(currentImage.Width * stretchFactor);
                    stretchHeight = (int)(currentImage.Height * stretchFactor);
                }
                else
                {
                    stretchWidth = currentImage.Width;
                    stretchHeight = currentImage.Height;
                }

                destRect = new Rectangle(
                    destRect.X + ((destRect.Width - stretchWidth) / 2),
                    destRect.Y + ((destRect.Height - stretchHeight) / 2),
                    stretchWidth,
                    stretchHeight
                    );

                // The previous interpolation mode is restored afterwards, so the icon images drawn
                // later use the default mode.
                InterpolationMode oldInterpolationMode = gfx.InterpolationMode;
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;

                gfx.DrawImage(
                     currentImage,
                     destRect
                     );

                gfx.InterpolationMode = oldInterpolationMode;

                // If album is not checked, then draw an overlay box to shade it out.
                if (m_albumInfo.IsCheckboxPertinent() && !m_albumInfo.Checked)
                {
                    // Unchecked albums get a white wash over the drawn image only. It is lighter
                    // while hovered, so the cover shows through more.
                    int overlayAlpha = m_mouseIsOver ? 100 : 200;

                    Brush brush = new SolidBrush( Color.FromArgb(overlayAlpha, Color.White.R, Color.White.G, Color.White.B) );

                    try
                    {
                        gfx.FillRectangle( brush, destRect );
                    }
                    finally
                    {
                        if (brush != null)
                        {
                            brush.Dispose();
                        }
                    }
                }
            }
            catch
            {
                // After this fallback text, the frame, labels and hover controls below are still
                // drawn.
                gfx.DrawString(
                     TuneSleeve.Properties.TextResources.UnableToDisplayArtwork,
                     Font,
                     Brushes.Red,
                     m_albumArtBounds,
                     ResourceManager.CenteredStringFormat
                     );
            }

            // Draw border frame
            Pen borderPen = new Pen(Color.FromArgb(191, 191, 191));

            try
            {
                Rectangle borderRect = m_albumArtBounds;
                // DrawRectangle paints one pixel beyond the given width and height. Shrinking by
                // one keeps the right and bottom edges inside the art bounds.
                --borderRect.Width;
                --borderRect.Height;

                gfx.DrawRectangle(borderPen, borderRect);
            }
            finally
            {
                if (borderPen != null)
                {
                    borderPen.Dispose();
                }
            }

            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                // Both labels span the whole client width starting at x 0, centred horizontally
                // and top-aligned.
                gfx.DrawString(
                    m_albumInfo.Album,
                    ResourceManager.AlbumLabelFont,
                    textBrush,
                    m_albumLabelBounds,
                    ResourceManager.CenteredTopStringFormat
                    );

                gfx.DrawString(
                    m_albumInfo.Artist,
                    ResourceManager.ArtistLabelFont,
                    textBrush,
                    m_artistLabelBounds,
                    ResourceManager.CenteredTopStringFormat
                    );
            }

            if (m_mouseIsOver)
            {
                // Empty bounds mean CalculateLayout decided this button does not apply.
                if (! m_checkBoxBounds.IsEmpty)
                {
                    Image checkImage = m_albumInfo.Checked ? TuneSleeve.Properties.ImageResources.Checked : TuneSleeve.Properties.ImageResources.Unchecked;
                    gfx.DrawImage( checkImage, m_checkBoxBounds.X, m_checkBoxBounds.Y );
                }

                if (! m_searchBounds.IsEmpty)
                {
                    gfx.DrawImage( TuneSleeve.Properties.ImageResources.Search, m_searchBounds );
                }

                // Arrows and dots appear only when there is something to cycle through. The dot
                // matching CurrentImageIndex is drawn filled.
                if (m_albumInfo.Images.Count > 1)
                {
                    gfx.DrawImage( TuneSleeve.Properties.ImageResources.LeftArrow, m_leftArrowBounds.X, m_leftArrowBounds.Y );
                    gfx.DrawImage( TuneSleeve.Properties.ImageResources.RightArrow, m_rightArrowBounds.X, m_rightArrowBounds.Y );

                    for (int index = 0; index < m_dotBounds.Count; ++index)
                    {
                        Rectangle dotRect = (Rectangle)m_dotBounds[index];
                        gfx.DrawImage( index == m_albumInfo.CurrentImageIndex ?
                                     TuneSleeve.Properties.ImageResources.FilledDot : TuneSleeve.Properties.ImageResources.EmptyDot,
                                     dotRect.X, dotRect.Y );
                    }
                }
            }

            base.OnPaint( e );
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);

            m_mouseIsOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            m_mouseIsOver = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Right)
            {
                // Right-click scrolls this viewer fully into view in its scrollable parent. This
                // happens even when the layout is stale.
                ScrollableControl scrollControl = Parent as ScrollableControl;
                if (scrollControl != null)
                {
                    scrollControl.ScrollControlIntoView(this);
                }
            }

            // Stale or never-computed bounds would hit-test the wrong areas, so clicks wait for
            // the next paint to rebuild the layout.
            if (! m_layoutValid)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // The arrows are tested first, so they win in the 6 px where they overlap the art.
                // Navigation wraps: with 3 images, Left at index 0 goes to 2 and Right at index 2
                // goes to 0.
                if (m_leftArrowBounds.Contains(e.X, e.Y))
                {
                    if (m_albumInfo.CurrentImageIndex > 0)
                    {
                        --m_albumInfo.CurrentImageIndex;
                    }
                    else
                    {
                        m_albumInfo.CurrentImageIndex = m_albumInfo.Images.Count - 1;
                    }
                }
                else if (m_rightArrowBounds.Contains(e.X, e.Y))
                {
                    if (m_albumInfo.CurrentImageIndex < (m_albumInfo.Images.Count - 1))
                    {
                        ++m_albumInfo.CurrentImageIndex;
                    }
                    else
                    {
                        m_albumInfo.CurrentImageIndex = 0;
                    }
                }
                else if (m_checkBoxBounds.Contains(e.X, e.Y))
                {
                    m_albumInfo.Checked = ! m_albumInfo.Checked;
                }
                else if (m_searchBounds.Contains(e.X, e.Y))
                {
                    m_albumInfo.LaunchExternalSearch();
                }
                else
                {
                    // Because m_dotBounds is in image order, the matching rectangle's position is
                    // the image index to select.
                    for (int index = 0; index < m_dotBounds.Count; ++index)
                    {
                        if (((Rectangle)m_dotBounds[index]).Contains(e.X, e.Y))
                        {
                            m_albumInfo.CurrentImageIndex = index;
                            break;
                        }
                    }
                }
            }
        }

        private void InvalidateLayout()
        {
            // If the layout is already invalid, the next paint recomputes it anyway, so no further
            // invalidation is needed.
            if (m_layoutValid)
            {
                m_layoutValid = false;
                Invalidate();
            }
        }

        private void UpdateLayout()
        {
            if (m_layoutValid)
            {
                return;
            }

            if (m_updatingLayout)
            {
                throw new System.InvalidOperationException(
                        "An attempt was made to update the AlbumArtViewer's layout while it is already updating."
                        );
            }

            m_updatingLayout = true;

            try
            {
                ResetLayout();
                CalculateLayout();
                // Marked valid only after CalculateLayout succeeds. If it throws, the layout stays
                // invalid and the next paint retries.
                m_layoutValid = true;
            }
            finally
            {
                m_updatingLayout = false;
            }
        }

        private void ResetLayout()
        {
            // Clearing everything first makes sure a button no longer wanted keeps Empty bounds
            // instead of stale ones.
            m_leftArrowBounds   = Rectangle.Empty;
            m_rightArrowBounds  = Rectangle.Empty;
            m_checkBoxBounds    = Rectangle.Empty;
            m_searchBounds      = Rectangle.Empty;
            m_albumArtBounds    = Rectangle.Empty;
            m_albumLabelBounds  = Rectangle.Empty;
            m_artistLabelBounds = Rectangle.Empty;
            m_dotBounds.Clear();
        }

        private void CalculateLayout()
        {
            Rectangle clientRect = ClientRectangle;

            // The left and right insets leave room for the arrows minus their overlap. The top
            // inset leaves two dot rows plus the 4 px gap, and the bottom leaves the label margin
            // and two label lines.
            m_albumArtBounds.X = clientRect.X + (TuneSleeve.Properties.ImageResources.LeftArrow.Width - NavButtonOverlap);
            m_albumArtBounds.Y = clientRect.Y + (TuneSleeve.Properties.ImageResources.EmptyDot.Height * 2 - DotOverlap);
            m_albumArtBounds.Width = clientRect.Right - (TuneSleeve.Properties.ImageResources.RightArrow.Width - NavButtonOverlap) - m_albumArtBounds.X;
            m_albumArtBounds.Height = clientRect.Bottom - m_albumArtBounds.Y - LabelMargin - ResourceManager.AlbumLabelFont.Height * 2;

            m_leftArrowBounds.X = clientRect.X;
            // The arrows are centred vertically on the art, and the right arrow uses the same Y as
            // the left.
            m_leftArrowBounds.Y = m_albumArtBounds.Y + (m_albumArtBounds.Height - TuneSleeve.Properties.ImageResources.LeftArrow.Height) / 2;
            m_leftArrowBounds.Size = TuneSleeve.Properties.ImageResources.LeftArrow.Size;

            m_rightArrowBounds.X = clientRect.Right - TuneSleeve.Properties.ImageResources.RightArrow.Width;
            m_rightArrowBounds.Y = m_leftArrowBounds.Y;
            m_rightArrowBounds.Size = TuneSleeve.Properties.ImageResources.RightArrow.Size;


            // Work out the size allocated for the checkbox
            bool wantsCheckbox = m_albumInfo.IsCheckboxPertinent();
            bool wantsSearchButton = ShouldDisplaySearchButton();
            if (wantsCheckbox || wantsSearchButton)
            {
                // The button strip is centred across the full client width, and both slots are
                // sized by the Checked image's width. With a client width of 212 and 16 px icons,
                // the strip is 35 wide and starts at 88: the checkbox at 88 and search at 107.
                int checkboxAreaWidth = (wantsCheckbox && wantsSearchButton) ? (TuneSleeve.Properties.ImageResources.Checked.Width * 2) + 3
                                                                             : TuneSleeve.Properties.ImageResources.Checked.Width;

                int nextButtonX = (clientRect.Width - checkboxAreaWidth) / 2;

                if (wantsCheckbox)
                {
                    m_checkBoxBounds.X = nextButtonX;
                    m_checkBoxBounds.Y = m_albumArtBounds.Bottom - TuneSleeve.Properties.ImageResources.Checked.Height - DotOverlap;
                    m_checkBoxBounds.Size = TuneSleeve.Properties.ImageResources.Checked.Size;
                    nextButtonX += m_checkBoxBounds.Width + 3;
                }

                if (wantsSearchButton)
                {
                    m_searchBounds.X = nextButtonX;
                    m_searchBounds.Y = m_albumArtBounds.Bottom - TuneSleeve.Properties.ImageResources.Search.Height - DotOverlap;
                    m_searchBounds.Size = TuneSleeve.Properties.ImageResources.Search.Size;
                }
            }

            // Up to five images use one row, placed at the lower of the two dot row positions.
            // More are split, with ceil(n/2) on the top row and the rest below. For 7 images that
            // gives 4 on top and 3 underneath.
            int maxDotCountPerRow = m_albumInfo.Images.Count;
            int maxDotsOverflow = 0;
            if (maxDotCountPerRow > MaxDotCount)
            {
                maxDotCountPerRow = (int)System.Math.Ceiling(m_albumInfo.Images.Count / 2f);
                maxDotsOverflow = m_albumInfo.Images.Count - maxDotCountPerRow;
            }

            // With four 8 px dots: 4 × 8 + 3 × 2 = 38 px, centred over the art.
            int dotsWidth = (maxDotCountPerRow * TuneSleeve.Properties.ImageResources.EmptyDot.Width) + ((maxDotCountPerRow - 1) * DotSpacing);
            Rectangle dotRect = new Rectangle(m_albumArtBounds.X + (m_albumArtBounds.Width - dotsWidth) / 2,
                                              maxDotsOverflow > 0 ? clientRect.Y : clientRect.Y + TuneSleeve.Properties.ImageResources.EmptyDot.Height + DotSpacing,
                                              dotsWidth,
                                              TuneSleeve.Properties.ImageResources.EmptyDot.Height);

            int nextIndex = 0;
            int nextX = dotRect.X;
            while (nextIndex < maxDotCountPerRow)
            {
                Rectangle nextDotRect = dotRect;
                nextDotRect.X = nextX;
                nextDotRect.Width = TuneSleeve.Properties.ImageResources.EmptyDot.Width;
                
                m_dotBounds.Add( nextDotRect );
                
                ++nextIndex;
                nextX += TuneSleeve.Properties.ImageResources.EmptyDot.Width + DotSpacing;
            }

            // Without overflow the count is 0, so this loop adds nothing.
            int dots2Width = (maxDotsOverflow * TuneSleeve.Properties.ImageResources.EmptyDot.Width) + ((maxDotsOverflow - 1) * DotSpacing);
            Rectangle dot2Rect = new Rectangle(m_albumArtBounds.X + (m_albumArtBounds.Width - dots2Width) / 2,
                                              clientRect.Y + TuneSleeve.Properties.ImageResources.EmptyDot.Height + DotSpacing,
                                              dots2Width,
                                              TuneSleeve.Properties.ImageResources.EmptyDot.Height);

            nextIndex = 0;
            nextX = dot2Rect.X;
            while (nextIndex < maxDotsOverflow)
            {
                Rectangle nextDotRect = dot2Rect;
                nextDotRect.X = nextX;
                nextDotRect.Width = TuneSleeve.Properties.ImageResources.EmptyDot.Width;

                m_dotBounds.Add( nextDotRect );

                ++nextIndex;
                nextX += TuneSleeve.Properties.ImageResources.EmptyDot.Width + DotSpacing;
            }


            // Work out album label settings
            int fontHeight = ResourceManager.AlbumLabelFont.Height;

            // Both rows use the album label font's height, matching HeightAdjustment, and stack
            // directly under the art after the margin.
            m_albumLabelBounds = new Rectangle( 0, m_albumArtBounds.Bottom + LabelMargin, clientRect.Width, fontHeight );
            m_artistLabelBounds = new Rectangle ( 0, m_albumLabelBounds.Bottom, clientRect.Width, fontHeight );
        }

        private void m_albumInfo_CurrentImageIndexChanged(object sender, System.EventArgs e)
        {
            // Index and check changes move no bounds, so a repaint is enough.
            Invalidate();
        }

        private void m_albumInfo_ImagesChanged(object sender, System.EventArgs e)
        {
            // The image count decides the dot rectangles, so the layout must be rebuilt.
            InvalidateLayout();
        }

        private void m_albumInfo_ImageDownloadStateChanged(object sender, System.EventArgs e)
        {
            // Dropping is enabled once the download completes. Nothing in this control turns it
            // back off.
            if (m_albumInfo.ImageDownloadState == ImageDownloadState.Downloaded)
            {
                AllowDrop = true;
            }

            // The download state decides whether the search button exists, so the layout must be
            // rebuilt.
            InvalidateLayout();
        }

        private void m_albumInfo_CheckedChanged(object sender, System.EventArgs e)
        {
            Invalidate();
        }

        private bool ShouldDisplaySearchButton()
        {
            return (m_albumInfo.ImageDownloadState == ImageDownloadState.Downloaded);
        }

#region Drag and Drop
        protected override void OnDragEnter(DragEventArgs e)
        {
            // Only the presence of a format is checked here. Whether the data really yields an
            // image is decided on drop.
            if (IsClipboardDataFormatSupported(e))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }

            base.OnDragEnter(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            ICollection<String> droppedImages = GetDraggedImages(e);

            // The existing images are replaced only when at least one usable image was obtained,
            // so a failed drop leaves the album unchanged.
            if (droppedImages.Count > 0)
            {
                if (m_albumInfo.Images.Count > 0)
                {
                    m_albumInfo.Images.Clear();
                }

                foreach (string fileName in droppedImages)
                {
                    m_albumInfo.Images.Add(fileName);
                }
            }

            base.OnDragDrop(e);
        }

        private bool IsClipboardDataFormatSupported(DragEventArgs e)
        {
            return e.Data.GetDataPresent(DataFormats.Dib) ||
                   e.Data.GetDataPresent(DataFormats.FileDrop) ||
                   e.Data.GetDataPresent("FileName");
        }

        private ICollection<String> GetDraggedImages(DragEventArgs e)
        {
            List<String> imageFiles = new List<string>();

            // The formats are tried in priority order (DIB, then file drop, then FileName). A
            // later format is read only if the earlier ones produced nothing.
            GetDibFromClipboard(e, imageFiles);

            if (imageFiles.Count == 0)
            {
                GetFileDropsFromClipboard(e, imageFiles);
            }

            if (imageFiles.Count == 0)
            {
                GetFileNameFromClipboard(e, imageFiles);
            }

            return imageFiles;
        }

        private void GetDibFromClipboard(DragEventArgs e, List<String> imageFiles)
        {
            MemoryStream dibStream = e.Data.GetData(DataFormats.Dib) as MemoryStream;

            if (dibStream != null)
            {
                try
                {
                    // The bitmap is saved to a new temp file, and that path is what the album
                    // stores. Any conversion or save failure is swallowed, so the next format is
                    // tried.
                    using (Bitmap bitmap = DibToImage.FromMemoryStream(dibStream))
                    {
                        FileInfo targetFileInfo = Program.GetTempFile();
                        bitmap.Save(targetFileInfo.FullName);
                        imageFiles.Add(targetFileInfo.FullName);
                    }
                }
                catch
                {
                }
            }
        }

        private void GetFileDropsFromClipboard(DragEventArgs e, List<String> imageFiles)
        {
            string[] fileNames = e.Data.GetData(DataFormats.FileDrop) as string[];

            if (fileNames != null)
            {
                foreach (string fileName in fileNames)
                {
                    CopyDroppedFileToFileList(fileName, imageFiles);
                }
            }
        }

        private void GetFileNameFromClipboard(DragEventArgs e, List<String> imageFiles)
        {
            object fileNameSource = e.Data.GetData("FileName");

            // FileName data may arrive either as a single string or as a string array, so both
            // forms are handled.
            string fileName = fileNameSource as string;

            if (fileName != null)
            {
                CopyDroppedFileToFileList(fileName, imageFiles);
            }
            else
            {
                string[] fileNames = fileNameSource as string[];

                if (fileNames != null)
                {
                    foreach (string name in fileNames)
                    {
                        CopyDroppedFileToFileList(name, imageFiles);
                    }
                }
            }
        }

        private void CopyDroppedFileToFileList(string fileName, List<String> imageFileList)
        {
            if (imageFileList == null)
            {
                throw new ArgumentNullException("imageFileList");
            }

            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            // Each file is checked by actually loading it as an image. It is then copied to a temp
            // file, so the album refers to the copy rather than the dragged original. A failed
            // copy silently skips that file.
            if (! IsImageFile(fileName))
            {
                return;
            }

            try
            {
                FileInfo sourceFileInfo = new FileInfo(fileName);
                FileInfo targetFileInfo = Program.GetTempFile();

                sourceFileInfo.CopyTo(targetFileInfo.FullName);

                imageFileList.Add(targetFileInfo.FullName);
            }
            catch
            {
            }
        }

        private bool IsImageFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            System.Drawing.Image image = null;

            try
            {
                try
                {
                    // Image.FromFile keeps the file locked until the image is disposed, so it is
                    // disposed right away in the finally block. That block also runs on the early
                    // return false, and any load failure counts as not an image.
                    image = System.Drawing.Image.FromFile(fileName);
                }
                catch
                {
                    return false;
                }
            }
            finally
            {
                if (image != null)
                {
                    image.Dispose();
                }
            }

            return true;
        }
#endregion // Drag and Drop
    }
}
