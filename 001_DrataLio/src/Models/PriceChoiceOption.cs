namespace DrataLio.Forms.AdminTools
{
    /// <summary>
    /// Answer of frmPriceChoiceDialog. Cancel is the default, so a dialog closed any other way
    /// reads as cancelled.
    /// </summary>
    public enum PriceChoiceOption
    {
        Cancel = 0,
        UseMasterPrice = 1,
        UseOtherPrice = 2
    }
}
