/*
 * A DataGridView text column whose cells are TextAndImageCell. It holds a default image that those
 * cells show when they have none of their own, and pads its default cell style so the text clears
 * that image.
 */
namespace Turismo.Entidades
{
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        private System.Drawing.Image imageValue;
        private Size imageSize;

        public TextAndImageColumn()
        {
            // New rows get cells cloned from this template, which is why TextAndImageCell.Clone
            // copies its image fields.
            this.CellTemplate = new TextAndImageCell();
        }

        private TextAndImageCell TextAndImageCellTemplate
        {
            get
            {
                return (this.CellTemplate as TextAndImageCell);
            }
        }

        public override object Clone()
        {
            TextAndImageColumn column = base.Clone() as TextAndImageColumn;
            column.imageValue = this.imageValue;
            column.imageSize = this.imageSize;
            return column;
        }

        public System.Drawing.Image Image
        {
            get
            {
                return this.imageValue;
            }
            set
            {
                if (this.Image != value)
                {
                    this.imageValue = value;
                    this.imageSize = value == null ? Size.Empty : value.Size;
                    // When InheritedStyle is null, the image is stored but the padding is left
                    // unchanged.
                    if (this.InheritedStyle != null)
                    {
                        Padding padding = this.InheritedStyle.Padding;
                        this.DefaultCellStyle.Padding = new Padding(this.imageSize.Width, padding.Top, padding.Right, padding.Bottom);
                    }
                }
            }
        }

        /// <summary>
        /// Size of the current image, or Size.Empty when none is set.
        /// </summary>
        internal Size ImageSize
        {
            get
            {
                return this.imageSize;
            }
        }
    }
}
