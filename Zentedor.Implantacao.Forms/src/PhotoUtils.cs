/*
 * Supports a photo crop editor. It reports the step delta of a NumericUpDown and classifies a
 * mouse point against a crop rectangle as outside, move, or one of four corner resizes. That
 * result is stored in _mouseStatus, so isInArea must run before getCursor or MouseStatus read it.
 * clipAreaToPhoto pulls a crop back inside a PhotoItem and sets the photo's CropArea and Offset.
 * GetResizeRatio remembers, across calls, the smallest near-portrait image size it has read.
 */
using Zentedor.Implantacao.Domain.Sincronizacao;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Zentedor.Implantacao.Forms
{
  public class PhotoUtils
  {
    public event EventHandler ValueChanged;
    private NumericUpDown _currentControl;
    private const int RESIZE_BORDER_OFFSET = 15;
    /// <summary>
    /// Holds the value before the latest change. It is updated only after ValueChanged subscribers
    /// run, so inside a handler GetValueDelta gives the step (10 to 13 gives 3), and afterward it
    /// gives 0.
    /// </summary>
    private decimal _oldValue = 0;
    /// <summary>
    /// Shared across GetResizeRatio calls; it stays empty until an image with a ratio in range is
    /// read.
    /// </summary>
    private Size _idealSize = new Size();
    private StatusMouseRecorte _mouseStatus = StatusMouseRecorte.FORA;

    public PhotoUtils(NumericUpDown control)
    {
      control.ValueChanged += new EventHandler(control_ValueChanged);
    }

    public StatusMouseRecorte MouseStatus
    {
      get { return _mouseStatus; }
    }

    private void control_ValueChanged(object sender, EventArgs e)
    {
      _currentControl = sender as NumericUpDown;
      if (ValueChanged != null)
        ValueChanged(sender, e);

      _oldValue = _currentControl.Value;
    }

    public int GetValueDelta()
    {
      // Needs a prior ValueChanged from the control, since only that sets _currentControl.
      return (int)(_currentControl.Value - _oldValue);
    }

    public StatusMouseRecorte isInArea(Rectangle area, Point mouse)
    {
      _mouseStatus = StatusMouseRecorte.FORA;

      // The left, right and bottom edges count as inside; the top edge does not.
      if (mouse.X >= area.X && mouse.X <= area.X + area.Width && mouse.Y > area.Y && mouse.Y <= area.Y + area.Height)
      {
        // Corner zones are 15 px squares tested in the order NW, NE, SW, SE. On a crop under 30 px
        // wide or tall the zones overlap, and the earlier one wins.
        if (mouse.X <= area.X + RESIZE_BORDER_OFFSET && mouse.Y <= area.Y + RESIZE_BORDER_OFFSET)
          _mouseStatus = StatusMouseRecorte.REDIMENSIONAR_NW;
        else if (mouse.X >= area.X + area.Width - RESIZE_BORDER_OFFSET && mouse.Y <= area.Y + RESIZE_BORDER_OFFSET)
          _mouseStatus = StatusMouseRecorte.REDIMENSIONAR_NE;
        else if (mouse.X <= area.X + RESIZE_BORDER_OFFSET && mouse.Y >= area.Y + area.Height - RESIZE_BORDER_OFFSET)
          _mouseStatus = StatusMouseRecorte.REDIMENSIONAR_SW;
        else if (mouse.X >= area.X + area.Width - RESIZE_BORDER_OFFSET && mouse.Y >= area.Y + area.Height - RESIZE_BORDER_OFFSET)
          _mouseStatus = StatusMouseRecorte.REDIMENSIONAR_SE;
        else
          _mouseStatus = StatusMouseRecorte.TRANSLADAR;
      }

      return _mouseStatus;
    }

    public Cursor getCursor()
    {
      Cursor cursor = Cursors.Default;

      switch (_mouseStatus)
      {
        case StatusMouseRecorte.FORA:
          cursor = Cursors.Default;
          break;

        case StatusMouseRecorte.TRANSLADAR:
          cursor = Cursors.SizeAll;
          break;

        case StatusMouseRecorte.REDIMENSIONAR_SE:
          cursor = Cursors.PanSE;
          break;

        case StatusMouseRecorte.REDIMENSIONAR_SW:
          cursor = Cursors.PanSW;
          break;

        case StatusMouseRecorte.REDIMENSIONAR_NE:
          cursor = Cursors.PanNE;
          break;

        case StatusMouseRecorte.REDIMENSIONAR_NW:
          cursor = Cursors.PanNW;
          break;
      }

      return cursor;
    }

    public Rectangle limitCropArea(Rectangle photoArea, Rectangle cropArea)
    {
      int areaX = cropArea.X;
      int areaY = cropArea.Y;
      int areaWidth = cropArea.Width;
      int areaHeight = cropArea.Height;
      // The probes below must not change the status of the real mouse.
      StatusMouseRecorte mouseStatus = _mouseStatus;

      // Probing at y 5 tests only the right edge's X. With a photo 100 wide and a crop at X 80
      // with width 40, the edge at 120 is outside, so X becomes 60.
      StatusMouseRecorte test = isInArea(photoArea, new Point(cropArea.X + cropArea.Width, 5));
      if (test == StatusMouseRecorte.FORA)
        areaX = photoArea.Width - cropArea.Width;

      // A negative left edge snaps to 0. A crop wider than the photo keeps the negative X from the
      // step above, and clipAreaToPhoto trims it.
      test = isInArea(photoArea, new Point(cropArea.X, 5));
      if (test == StatusMouseRecorte.FORA)
        areaX = 0;

      test = isInArea(photoArea, new Point(5, cropArea.Y + cropArea.Height));
      if (test == StatusMouseRecorte.FORA)
        areaY = photoArea.Height - cropArea.Height;

      test = isInArea(photoArea, new Point(5, cropArea.Y));
      if (test == StatusMouseRecorte.FORA)
        areaY = 0;

      _mouseStatus = mouseStatus;
      return new Rectangle(areaX, areaY, areaWidth, areaHeight);
    }

    public void clipAreaToPhoto(PhotoItem photo, Rectangle cropArea)
    {
      Rectangle area = limitCropArea(new Rectangle(0, 0, photo.Width, photo.Height), cropArea);

      if (area.X < 0)
      {
        // Shrinks the crop by the overflow, so X -50 with width 150 becomes X 0 with width 100.
        area.Width += area.X;
        area.X = 0;
      }

      if (area.Y < 0)
      {
        area.Height += area.Y;
        area.Y = 0;
      }

      // Nor past the right or bottom edge: a crop taller than the photo (its top edge held at 0 by
      // limitCropArea) or grown from a left or top corner is trimmed there the same way.
      if (area.Right > photo.Width)
        area.Width = photo.Width - area.X;

      if (area.Bottom > photo.Height)
        area.Height = photo.Height - area.Y;

      // Half of the width gap centers the crop horizontally: a photo 300 wide with a crop 200 wide
      // gives an offset of 50.
      int deltaOffset = Math.Abs(photo.Width - area.Width);
      if (area.IsEmpty)
        deltaOffset = 0;

      photo.Offset = deltaOffset < 0 ? 0 : deltaOffset / 2;
      photo.CropArea = area;
    }

    public Size GetResizeRatio(string path)
    {
      var fileBytes = File.ReadAllBytes(path);
      var ms = new MemoryStream(fileBytes);
      System.Drawing.Image image;
      // A file that cannot be decoded leaves the size as it was; the caller moves it to Erro_img.
      try
      {
        image = System.Drawing.Image.FromStream(ms);
      }
      catch (Exception)
      {
        return _idealSize;
      }
      // Rounded to two places: 600x800 gives 0.75 and is kept, while 800x600 gives 1.33 and is
      // ignored.
      var ratio = Math.Round((double)image.Width / (double)image.Height, 2, MidpointRounding.AwayFromZero);
      if (ratio >= 0.7 && ratio <= 1)
      {
        // Takes the new size when the stored one is larger in either dimension, so the result
        // moves toward the smallest qualifying image.
        if (_idealSize.IsEmpty) _idealSize = image.Size;
        else if (_idealSize.Width > image.Size.Width || _idealSize.Height > image.Size.Height) _idealSize = image.Size;
      }
      image.Dispose();
      return _idealSize;
    }
  }
}
