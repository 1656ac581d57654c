namespace GoogleMobileAds.Api
{
    // Summary:
    //     Indicates an ad request's gender targeting information.
    public enum Gender
    {
        // Summary:
        //     Indicates that gender is unknown.
        Unknown = 0,
        //
        // Summary:
        //     Indicates that ad request should be targeted to a male.
        Male = 1,
        //
        // Summary:
        //     Indicates that ad request should be targeted to a female.
        Female = 2,
    }
}
