namespace Net2ExpoClient.DAO
{
    /// <summary>
    /// A choice that the server offers (access level or validity duration); a list shows it by its name.
    /// </summary>
    public class NameIdItem
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
