namespace PulserServer
{
    public enum SQLType
    {
        Update,
        Add,
        FigureItOut,
        UpdatePartialUserWithPassword,
        UpdatePartialUserWithoutPassword
    }

    public enum SecurityClearance
    {
        Undefined,
        Admin,
        RegularUser,
        ReadOnlyUser,
        // the clearances 003's gates name that have no state above (after them so stored ints stay)
        Assembly,
        Maintenance,
        Operator,
        External,
        RUBERDUCKYRUBERDUCKY
    }

    

    

   
}
