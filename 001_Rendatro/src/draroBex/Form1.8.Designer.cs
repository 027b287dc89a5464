namespace draroBex
{
    public partial class Form1 : global::DevExpress.XtraEditors.XtraForm
    {
    }
}
