/*
 * Adds three design-time verbs to a RowList control, one each for its meisai, header and footer
 * rows. Each verb passes the chosen row and the RowList to a modal RowListEditorForm. The designer
 * is told that the component changed only when that dialog closes with OK.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using Hand.Fendevio;

namespace Hand.Fendevio.Lambda.Controls
{
    public class RowListEditor : ControlDesigner
    {
        public override DesignerVerbCollection Verbs {
            get {
                // A new verb array and collection are built on every read of Verbs, with each verb
                // bound to the handler for one row.
                DesignerVerb[] verb = new DesignerVerb[] {
                    new DesignerVerb("RowListEditor（明細）",new EventHandler(Launch_designer_meisai)),
                    new DesignerVerb("RowListEditor（ヘッダ）",new EventHandler(Launch_designer_header)),
                    new DesignerVerb("RowListEditor（フッタ）",new EventHandler(Launch_designer_footer))
                };
                return new DesignerVerbCollection(verb);
            }
        }

        private void Launch_designer_meisai(object sender, EventArgs e)
        {
            // This assumes the designed component is a RowList, because the as cast gives null for
            // any other type.
            RowList rowList = this.Component as RowList;
            Launch_designer(sender, e, rowList.meisai);
        }

        private void Launch_designer_header(object sender, EventArgs e)
        {
            RowList rowList = this.Component as RowList;
            Launch_designer(sender, e, rowList.header);
        }

        private void Launch_designer_footer(object sender, EventArgs e)
        {
            RowList rowList = this.Component as RowList;
            Launch_designer(sender, e, rowList.footer);
        }

        private void Launch_designer(object sender, EventArgs e, Row row_)
        {
            RowList rowList = this.Component as RowList;
            using (var f = new RowListEditorForm())
            {
                f.RowList = rowList;
                f.Row = row_;

                // If the dialog is cancelled or closed, no change notification is sent.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    InvokeRaiseComponentChanged();
                }
            }
        }

        public void InvokeRaiseComponentChanged()
        {
            // Passing null as the member reports a change to the whole component rather than to
            // one property.
            RaiseComponentChanged(null, "", "");
        }

    }
}
