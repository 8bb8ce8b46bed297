/// <summary>
/// One callback, BannerAdsClicked, which Listener implements to print and record banner clicks.
/// </summary>
public interface BannerAdsInterface
{
	void BannerAdsClicked();
}
