namespace Quasara
{
    partial class BralevanCompilerCore : frmEditor
    {
        /// <summary>
        /// A struct, so copies are independent: editing a copied entry leaves the stored one
        /// unchanged.
        /// </summary>
        private struct labtab
        {
            public string s;
            public int addres;
        }

    }
}
