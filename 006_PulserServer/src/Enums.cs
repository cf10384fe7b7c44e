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
        ReadOnlyUser
    }

    

    

   
}
