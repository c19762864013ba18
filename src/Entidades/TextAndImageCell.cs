/*
 * Draws a DataGridView text cell with an image at its top-left corner and the text pushed right
 * past it. A cell shows its own image when set, otherwise the image of its owning
 * TextAndImageColumn. Setting an image on the cell or the column widens the left padding of that
 * object's style by the image width.
 */
namespace Turismo.Entidades
{
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private System.Drawing.Image imageValue;
        private Size imageSize;

        public override object Clone()
        {
            // The base clone does not carry these derived fields, so they are copied by hand; the
            // image reference is shared, not duplicated.
            TextAndImageCell cell = base.Clone() as TextAndImageCell;
            cell.imageValue = this.imageValue;
            cell.imageSize = this.imageSize;
            return cell;
        }

        public System.Drawing.Image Image
        {
            get
            {
                if ((this.OwningColumn == null) || (this.OwningTextAndImageColumn == null))
                {
                    return this.imageValue;
                }
                // A cell-level image overrides the column's, and setting it back to null falls
                // back to the column image.
                if (this.imageValue != null)
                {
                    return this.imageValue;
                }
                return this.OwningTextAndImageColumn.Image;
            }
            set
            {
                if (this.imageValue != value)
                {
                    this.imageValue = value;
                    this.imageSize = value == null ? Size.Empty : value.Size;
                    // The left padding becomes the image width while the other three sides keep
                    // their inherited values: a 16-pixel-wide image gives left padding 16, and
                    // null resets it to 0.
                    Padding padding = this.InheritedStyle.Padding;
                    this.Style.Padding = new Padding(this.imageSize.Width, padding.Top, padding.Right, padding.Bottom);
                }
            }
        }

        private TextAndImageColumn OwningTextAndImageColumn
        {
            get
            {
                return (this.OwningColumn as TextAndImageColumn);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (this.Image != null)
            {
                // The container scopes the clip to this cell, so later grid painting is not
                // clipped. The image is drawn after the text at its natural size, and anything
                // beyond the cell bounds is cut off.
                System.Drawing.Drawing2D.GraphicsContainer container = graphics.BeginContainer();
                graphics.SetClip(cellBounds);
                graphics.DrawImageUnscaled(this.Image, cellBounds.Location);
                graphics.EndContainer(container);
            }
        }
    }
}
