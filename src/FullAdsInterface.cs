/// <summary>
/// Four full-screen ad callbacks, for received, an error with a code, skipped and clicked; Listener
/// implements each.
/// </summary>
public interface FullAdsInterface
{
	void FullAdsReceived();
	void FullAdsErrorReceived(int errorCode);
	void FullAdsSkipped();
	void FullAdsClicked();
}
