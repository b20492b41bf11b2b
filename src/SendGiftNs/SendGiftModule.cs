using System.Collections;
using Cyrivan.FrameworkNs;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// Holds the gift settings, loaded from the "sendgift" bundle.
    /// </summary>
    public class SendGiftModule : Module<SendGiftModule>
    {
        public SendGiftConfig Config { get; private set; }

        protected override IEnumerator GetLoadCoroutine()
        {
            var operation = AssetMgr.CreateAssetProvider("sendgift").LoadAssetAsync<SendGiftConfig>("SendGiftConfig");
            yield return operation;
            Config = operation.GetAsset();
        }
    }
}
