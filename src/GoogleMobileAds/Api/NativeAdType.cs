namespace GoogleMobileAds.Api
{
    // Summary:
    //     Specifies the native ad type.
    public enum NativeAdType
    {
        // Summary:
        //     Indicates a >native ad templates ad formats .
        CustomTemplate = 0,
    }
}
