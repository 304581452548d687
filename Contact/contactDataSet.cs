using System.Data;
namespace Contact
{
    /// <summary>
    /// The data sets that the designers of frmgroup and frmcontactlist create; nothing fills them.
    /// </summary>
    class contactDataSet : DataSet
    {
    }
    class contactDataSet1 : DataSet
    {
    }
}
