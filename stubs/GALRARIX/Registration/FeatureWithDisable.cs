// Stand-in for the maker's registration (licence) library's FeatureWithDisable.
namespace GALRARIX.Registration
{
    /// <summary>
    /// An unregistered feature listed on the registration notice; Disabled is set when it is to
    /// be switched off.
    /// </summary>
    internal class FeatureWithDisable
    {
        public FeatureWithDisable(string Name, string DisableDetail)
        {
            this.Name = Name;
            this.DisableDetail = DisableDetail;
        }

        public string Name { get; }

        public string DisableDetail { get; }

        public bool Disabled { get; set; }
    }
}
