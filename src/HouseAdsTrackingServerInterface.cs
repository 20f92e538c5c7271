/*
 * Buffers house-ad impression and click records in memory and uploads them to a logging server as
 * form posts. The add methods append timestamped records. SendData starts one upload coroutine per
 * list when that list has records and no upload of it is running. It runs on pause, on quit, and
 * every two minutes once StartPeriodicalDataSend is called. Each upload reports success and the
 * number of records it contained to a callback, which trims that many from the front of the list
 * or retries, stopping after three failed attempts until the next SendData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HouseAdsTrackingServerInterface : Singleton<HouseAdsTrackingServerInterface>
{
	private const bool ServerDebug = false;
    private const bool ServerDebugErrors = true;
		
	public static bool shouldTrack = false;
	
	private const string houseAdLogURL = "http://dalog.ixnono.example:2095/";
	private const string androidAppID = "YOUR_ANDROID_APP_ID";
    private const string iOSAppID = "YOUR_IOS_APP_ID";

    /// <summary>
    /// Set while an impression upload or its retries are running, so SendData cannot start a second
    /// upload of the same list.
    /// </summary>
    private bool sendingImpressionDataStatus = false;
    /// <summary>
    /// Counts consecutive failed impression uploads; it is reset on success or after the third
    /// failure.
    /// </summary>
    private int sendingImpressionsAttempt = 0;

    private bool sendingClickDataStatus = false;
    private int sendingClicksAttempt = 0;

    /// <summary>
    /// Record times are seconds since this moment; only their differences are sent.
    /// </summary>
    private static readonly System.DateTime Epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);

    private struct AdTrackingDataContainer
    {
        public double time;
        public string slotUpdated;
        public string slotRef;
    }

    private delegate void SendingDataResponce(bool success, int sentCount);

    /// <summary>
    /// New records are always appended at the end, which lets a successful upload remove exactly
    /// its own records from the front.
    /// </summary>
    private List<AdTrackingDataContainer> impressionsData = new List<AdTrackingDataContainer>();
    private List<AdTrackingDataContainer> clicksData = new List<AdTrackingDataContainer>();
		
	public void Init()
	{
		gameObject.name = "House Ads Tracking Server Interface";
	}

    public void AddImpressionData(string slotRef, int updateTime)
	{
        AdTrackingDataContainer adTrackingData = new AdTrackingDataContainer();
        adTrackingData.time = (DateTime.Now - Epoch).TotalSeconds;
        adTrackingData.slotRef = slotRef;
        adTrackingData.slotUpdated = updateTime.ToString();

        impressionsData.Add(adTrackingData);
	}

    public void AddClicksData(string slotRef, int updateTime)
    {
        AdTrackingDataContainer adTrackingData = new AdTrackingDataContainer();
        adTrackingData.time = (DateTime.Now - Epoch).TotalSeconds;
        adTrackingData.slotRef = slotRef;
        adTrackingData.slotUpdated = updateTime.ToString();
        
        clicksData.Add(adTrackingData);
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus) 
        {
            SendData();
        }
    }

    void OnApplicationQuit()
    {
        SendData();
    }

    public void StartPeriodicalDataSend()
    {
        StartCoroutine(SendDataPeriodically());
    }

    IEnumerator SendDataPeriodically()
    {
        while (true)
        {
            // Runs forever after starting, once every 120 seconds.
            yield return new WaitForSeconds(60f * 2f);
            SendData();
        }
    }

    void SendData()
    {
        if (!sendingImpressionDataStatus && impressionsData.Count > 0)
        {
            sendingImpressionDataStatus = true;
            StartCoroutine(IeSendData(houseAdLogURL + "log/impression", sendingImpressionDataStatus, impressionsData, ImpressionsResponce));
        }

        if (!sendingClickDataStatus && clicksData.Count > 0)
        {
            sendingClickDataStatus = true;
            StartCoroutine(IeSendData(houseAdLogURL + "log/click", sendingClickDataStatus, clicksData, ClicksResponce));
        }
    }

    void ImpressionsResponce(bool success, int sentCount)
    {
        if (success)
        {
            // Only the records that were sent are cleared, and only after a successful upload, so
            // failed uploads and records added meanwhile stay for a later SendData.
            impressionsData.RemoveRange(0, sentCount);
            sendingImpressionsAttempt = 0;
            sendingImpressionDataStatus = false;
        }
        else
        {
            sendingImpressionsAttempt++;

            if (sendingImpressionsAttempt >= 3)
            {
                sendingImpressionDataStatus = false;
                sendingImpressionsAttempt = 0;
            }
            else 
            {
                // The retry rebuilds the form from the whole current list, so it also includes
                // records added since the failed attempt.
                StartCoroutine(IeSendData(houseAdLogURL + "log/impression", sendingImpressionDataStatus, impressionsData, ImpressionsResponce));
            }
        }
    }

    void ClicksResponce(bool success, int sentCount)
    {
        if (success)
        {
            clicksData.RemoveRange(0, sentCount);
            sendingClicksAttempt = 0;
            sendingClickDataStatus = false;
        }
        else
        {
            sendingClicksAttempt++;

            // After the third consecutive failure the flag is cleared without retrying; the
            // records stay in the list for a later SendData.
            if (sendingClicksAttempt >= 3)
            {
                sendingClickDataStatus = false;
                sendingClicksAttempt = 0;
            }
            else 
            {
                StartCoroutine(IeSendData(houseAdLogURL + "log/click", sendingClickDataStatus, clicksData, ClicksResponce));
            }
        }
    }

    /// <summary>
    /// Posts the list as parallel r[], t[] and u[] arrays alongside the app id, then passes success
    /// and the count taken at the start to the callback.
    /// </summary>
    IEnumerator IeSendData(string url, bool sendingStatus, List<AdTrackingDataContainer> dataList, SendingDataResponce response)
	{
        double now = (DateTime.Now - Epoch).TotalSeconds;

        WWWForm sendData = new WWWForm();
        sendData.AddField("i", androidAppID);
        // The count is taken before the request is sent, so records added while it is in flight
        // are not removed on success.
        int sentCount = dataList.Count;

        foreach (var data in dataList)
        {
            // Sends each record's age rather than its timestamp; for example, a record stored at
            // 1000 and sent at 1090 gives 90 seconds.
            int time = (int)(now - data.time);
            sendData.AddField("r[]", data.slotRef);
            sendData.AddField("t[]", time);
            sendData.AddField("u[]", data.slotUpdated);
        }

        WWW request = new WWW(url, sendData);

        yield return request;

        // An upload counts as successful whenever the request reports no error text, whatever the
        // response body contains.
        bool success = string.IsNullOrEmpty(request.error);

        response(success, sentCount);
	}
}
