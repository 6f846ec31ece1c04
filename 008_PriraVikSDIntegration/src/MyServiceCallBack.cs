namespace PriraVik.SD.Integration
{
  using System;
  using PriraVik.SD.Interfaces;
  using PriraVik.SD.Entities;

  /// <summary>
  /// Callback class for calling some different types of methods
  /// </summary>
public class MyServiceCallBack : PriraVik.SD.Integration.FSWDServiceRef.IIntegrationCallback
{
	/// <summary>
	/// Occurs when [channel list completed].
	/// </summary>
	public event EventHandler<ChannelEventArgs> ChannelListCompleted;

	/// <summary>
	/// Raises the <see cref="E:ChannelListCompleted"/> event.
	/// </summary>
	/// <param name="e">The <see cref="ChannelEventArgs"/> instance containing the event data.</param>
	protected virtual void OnChannelListCompleted(ChannelEventArgs e)
	{
		// The delegate is copied to a local first, so a handler removed on another thread between
		// the null check and the call cannot leave a null invocation.
		EventHandler<ChannelEventArgs> handler = this.ChannelListCompleted;
		if(handler != null)
			handler(this, e);
	}
	/// <summary>
	/// Occurs when [session completed].
	/// </summary>
	public event EventHandler SessionCompleted;

	/// <summary>
	/// Raises the session completed.
	/// </summary>
	/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	protected virtual void OnSessionCompleted(EventArgs e)
	{
		EventHandler handler = this.SessionCompleted;
		if(handler != null)
			handler(this, e);
	}

	/// <summary>
	/// Occurs when [sent message].
	/// </summary>
	public event EventHandler<UserMessageEventArgs> SentMessage;
	/// <summary>
	/// Raises the <see cref="E:SentMessage"/> event.
	/// </summary>
	/// <param name="e">The <see cref="UserMessageEventArgs"/> instance containing the event data.</param>
	protected virtual void OnSentMessage(UserMessageEventArgs e)
	{
		EventHandler<UserMessageEventArgs> handler = this.SentMessage;
		if(handler != null)
			handler(this, e);
	}
	/// <summary>
	/// Occurs when [sent percent complete].
	/// </summary>
	public event EventHandler<UserPercentEventArgs> SentPercentComplete;
	/// <summary>
	/// Raises the <see cref="E:SentPercentComplete"/> event.
	/// </summary>
	/// <param name="e">The <see cref="UserPercentEventArgs"/> instance containing the event data.</param>
	protected virtual void OnSentPercentComplete(UserPercentEventArgs e)
	{
		EventHandler<UserPercentEventArgs> handler = this.SentPercentComplete;
		if(handler != null)
			handler(this, e);
	}
	/// <summary>
	/// Occurs when [sent upgrade notice].
	/// </summary>
	public event EventHandler<UserMessageEventArgs> SentUpgradeNotice;
	/// <summary>
	/// Raises the <see cref="E:SentUpgradeNotice"/> event.
	/// </summary>
	/// <param name="e">The <see cref="UserMessageEventArgs"/> instance containing the event data.</param>
	protected virtual void OnSentUpgradeNotice(UserMessageEventArgs e)
	{
		if(this.SentUpgradeNotice != null)
		{
			EventHandler<UserMessageEventArgs> handler = this.SentUpgradeNotice;
			if(handler != null)
			   handler(this, e);
		}
	}

	/// <summary>
	/// The duplex service calls this through IIntegrationCallback. The text is passed on unchanged
	/// as SentMessage, and handlers run synchronously on the thread that delivers the callback.
	/// </summary>
	public void OnMessageCallback(string message)
	{
	   UserMessageEventArgs message1 = new UserMessageEventArgs();
	   message1.UserMessage = message;
	   this.OnSentMessage(message1);
	}

	/// <summary>
	/// The percentage is passed through as received, with no range enforced here, so handlers must
	/// cope with values outside 0 to 100.
	/// </summary>
	public void OnProgressCallBack(int percentage)
	{
	   UserPercentEventArgs e = new UserPercentEventArgs();
	   e.PercentComplete = percentage;
	   this.OnSentPercentComplete(e);
	}

	/// <summary>
	/// This uses the same event-args type as OnMessageCallback but raises SentUpgradeNotice, so
	/// subscribers to SentMessage never see upgrade notices.
	/// </summary>
	public void OnSentUpgradeNoticeCallBack(string message)
	{
	   UserMessageEventArgs message1 = new UserMessageEventArgs();
	   message1.UserMessage = message;
	   this.OnSentUpgradeNotice(message1);
	}

}
}
