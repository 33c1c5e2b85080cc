/*
 * Base robot built on the WinForms WebBrowser control. Init stores the browser and user, hooks
 * document-completed and navigated events, and resets the ask flags. Each completed document gets
 * an alert-redirect script. Unless the title shows a cancelled or failed page, DocumentCompleted
 * then fetches login data, fill config and fill values in that order, stops with an error at the
 * first null, and finally calls Login. The fill helpers pair config entries with values in two
 * ways: substituting each value into an injected script, or setting the element's value attribute
 * by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AnnualReport.api;
using AnnualReport.bean;
using CefSharp;
using CefSharp.WinForms;
using QRCoder;

namespace AnnualReport
{
    /**
     *机器人操作
     */
    public abstract class Robot:BaseRobot
    {

        /// <summary>
        /// Named flags that InitFlag resets to six ShanDong click entries, all true.
        /// </summary>
        public Dictionary<String, bool> mAskDictionary = new Dictionary<String,bool>();

        //浏览器
        public WebBrowser webBrowser;

        #region 业务逻辑流程

        /// <summary>
        /// 页面加载完成后获取填表配置并登录
        /// </summary>
        /// <param name="url"></param>
        public void DocumentCompleted(String url)
        {
            // The three requests run in sequence and each must return non-null. The error texts
            // ending 1, 2 and 3 show which request failed, and Login runs only when all three
            // succeeded.
            mLoginJavaScriptBean = RequestRobotApi.RequestLoginRobotInfo();
            if (mLoginJavaScriptBean == null)
            {
                OnError("无法获取信息，请手动填写1");
                return;
            }
            mFillInfoConfigBean = RequestRobotApi.RequestFillRobotInfo();
            if (mFillInfoConfigBean == null)
            {
                OnError("无法获取信息，请手动填写2");
                return;
            }

            mFillInfoValueBean = RequestRobotApi.RequestFillValue();
            if (mFillInfoValueBean == null)
            {
                OnError("无法获取信息，请手动填写3");
                return;
            }
            Login(url);
        }

        //初始化  标记
        public void InitFlag()
        {
            // Clearing first matters because Dictionary.Add throws on a duplicate key, so a second
            // InitFlag call would otherwise fail.
            mAskDictionary.Clear();
            mAskDictionary.Add("ShanDongRobotClickBaseInfo", true);
            mAskDictionary.Add("ShanDongRobotClickStockholderInfo", true);
            mAskDictionary.Add("ShanDongRobotClickAssetInfo", true);
            mAskDictionary.Add("ShanDongRobotClickPartyInfo",true);
            mAskDictionary.Add("ShanDongRobotClickSocialInfo",true);
            mAskDictionary.Add("ShanDongRobotClickSpecialInfo", true);
        }

        /// <summary>
        /// 每个城市地址的机器人
        /// </summary>
        /// <param name="browser"></param>
        /// <param name="userInfo"></param>
        public void Init(WebBrowser browser, UserInfo userInfo)
        {
            // webBrowser must be set here before any fill or lookup helper runs, since they all
            // dereference it.
            webBrowser = browser;
            mUser = userInfo;
            webBrowser.DocumentCompleted += webBrowser_DocumentCompleted;
            webBrowser.Navigated += webBrowser_DocumentNavigated;
            InitFlag();
        }

        void webBrowser_DocumentNavigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            LogInstance.GetLogger().Info("webBrowser_DocumentNavigated");
        }


        /// <summary>
        /// 填写年报基础信息
        /// </summary>
        public virtual bool FillBaseInfo()
        {
            RequestRobotApi.RequestFillRobotInfo();
            return true;
        }

        void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Uri url = e.Url;
            String urlStr = url.ToString();
            LogInstance.GetLogger().Info("webBrowser_DocumentCompleted: " + urlStr);

            // Replaces window.alert so page alerts go to window.external.alertMessage instead of a
            // modal box. It is re-injected after every completed document because each new page
            // gets a fresh window object.
            String jsInject = "var _alert=window.alert;window.alert=function(s){ window.external.alertMessage(s);}";
            executeScript(jsInject);
            LogInstance.GetLogger().Info(webBrowser.DocumentTitle);
            // The titles of the control's navigation-cancelled and cannot-display pages stop the
            // data fetch; only other pages reach DocumentCompleted.
            if ("导航已取消" == webBrowser.DocumentTitle)
            {


            }
            else if ("无法显示此页" == webBrowser.DocumentTitle)
            {
                LogInstance.GetLogger().Info("webBrowser_DocumentCompleted");
            }
            else
            {
                DocumentCompleted(urlStr);
            }

        }

        /**
         * 加载地址
         */
        public void Navigate()
        {
            //本地测试
            webBrowser.Navigate("d:\\2.html");
        }






        #endregion





        #region 填表相关
        /// <summary>
        /// 通过ID和Name查找到目标元素并填充值
        /// </summary>
        /// <param name="js">注入的Js</param>
        /// <param name="value">填充的值</param>
        /// <returns></returns>
        public Object ExecuteScriptFillValue(String js, String value)
        {
            // Replaces every ##VALUE## placeholder in the script with the value. For example,
            // "x.value='##VALUE##'" with value 12 becomes "x.value='12'", which then runs through
            // executeScript.
            string jsNew = Regex.Replace(js, "##VALUE##", value);
            return executeScript(jsNew);

        }

        /// <summary>
        ///  通过ID和Name查找到目标元素并填充值
        /// </summary>
        /// <param name="info"></param>
        /// <param name="value"></param>
        public void ExecuteScriptFillValue(SocialInfo info, SocialInfoValue value)
        {
            // The SocialInfo fields are passed as script templates in the js parameter, and each
            // is filled with the matching value field in turn.
            ExecuteScriptFillValue(info.unemploymentNum1Id, value.unemploymentNum1);
            ExecuteScriptFillValue(info.medicalNumId, value.medicalNum);
            ExecuteScriptFillValue(info.injuryNumId, value.injuryNum);
            ExecuteScriptFillValue(info.birthNumId, value.birthNum);
            ExecuteScriptFillValue(info.grossOfEndowmentId, value.grossOfEndowment);
            ExecuteScriptFillValue(info.grossOfUnemploymentId, value.grossOfUnemployment);
            ExecuteScriptFillValue(info.grossOfMedicareId, value.grossOfMedicare);
            ExecuteScriptFillValue(info.grossOfMaternityId, value.grossOfMaternity);
            ExecuteScriptFillValue(info.grossEndowmentId, value.grossEndowment);
            ExecuteScriptFillValue(info.grossUnemploymentId, value.grossUnemployment);
            ExecuteScriptFillValue(info.grossMedicareId, value.grossMedicare);
            ExecuteScriptFillValue(info.grossInjuryId, value.grossInjury);
            ExecuteScriptFillValue(info.grossMaternityId, value.grossMaternity);
            ExecuteScriptFillValue(info.oweDebtsEndowmentId, value.oweDebtsEndowment);
            ExecuteScriptFillValue(info.oweDebtsUnemploymentId, value.oweDebtsUnemployment);
            ExecuteScriptFillValue(info.oweDebtsMedicareId, value.oweDebtsMedicare);
            ExecuteScriptFillValue(info.oweDebtsInjuryId, value.oweDebtsInjury);
            ExecuteScriptFillValue(info.oweDebtsMaternityId, value.oweDebtsMaternity);
        }


        /// <summary>
        ///  通过ID和Name查找到目标元素并填充值
        /// </summary>
        /// <param name="info"></param>
        /// <param name="value"></param>
        public void ExecuteScriptFillValue(AssetInfo info, AssetInfoValue value)
        {
            ExecuteScriptFillValue(info.assetTotalId, value.assetTotal);
            ExecuteScriptFillValue(info.equityId, value.equity);
            ExecuteScriptFillValue(info.liabilitiesId, value.liabilities);
            ExecuteScriptFillValue(info.salesId, value.sales);
            ExecuteScriptFillValue(info.businessId, value.business);
            ExecuteScriptFillValue(info.profitsId, value.profits);
            ExecuteScriptFillValue(info.netProfitId, value.netProfit);
            ExecuteScriptFillValue(info.taxTotalId, value.taxTotal);
        }

        /// <summary>
        /// 执行js脚本
        /// </summary>
        /// <param name="js"></param>
        /// <returns></returns>
        public Object executeScript(String js)
        {
            // A null or empty script returns null without touching the document. Otherwise the
            // script runs through the page's eval, and eval's result is returned.
            if (string.IsNullOrEmpty(js))
            {
                return null;
            }

            object t=webBrowser.Document.InvokeScript("eval", new object[] { js });
            return t;

        }

        /**
         *  根据类获取指定界面下的内容
         */
        public List<HtmlElement> GetElementByClassName(string className, string tag)
        {
            // Walks every element with the tag and keeps those whose className contains the given
            // text as a substring, so 'tab' also matches 'tabs-active'. The collection is queried
            // again on each loop step, and the list is empty when nothing matches.
            HtmlElement foundElement = null;
            List<HtmlElement> tableElementList = new List<HtmlElement>();
            for (int i = 0; i < webBrowser.Document.GetElementsByTagName(tag).Count; i++)
            {
                HtmlElement element = webBrowser.Document.GetElementsByTagName(tag)[i];
                string css = element.GetAttribute("className");
                if (!string.IsNullOrEmpty(css) && css.Contains(className))
                {
                    foundElement = element;
                    tableElementList.Add(foundElement);
                }
            }
            return tableElementList;
        }

        /**
         * 根据ID获取指定界面下的元素
         */
        public HtmlElement GetElementById(String id)
        {
            return webBrowser.Document.GetElementById(id);
        }

        /**
         * 通过ID获取元素并点击
         */
        public void GetElementAndClick(String id)
        {
            // A missing id is ignored; otherwise the element's click member is invoked through the
            // DOM.
            if (webBrowser.Document.GetElementById(id) == null)
            {
                return;
            }
            webBrowser.Document.GetElementById(id).InvokeMember("click");
        }

        /**
         * 根据ID获取元素的value值
         */
        public String GetElementValueById(string id)
        {
            // Document.All is looked up by name or id. The method returns an empty string, not
            // null, when nothing matches.
            if (webBrowser.Document.All[id] == null)
            {
                return "";
            }
            return webBrowser.Document.All[id].GetAttribute("value");

        }

        /// <summary>
        /// Unlike the ExecuteScriptFillValue overloads, these overloads treat the config fields as
        /// element ids and set the value attribute directly, without script.
        /// </summary>
        public void SetElementValueById(AssetInfo info, AssetInfoValue value)
        {
            SetElementValueById(info.assetTotalId, value.assetTotal);
            SetElementValueById(info.equityId, value.equity);
            SetElementValueById(info.liabilitiesId, value.liabilities);
            SetElementValueById(info.salesId, value.sales);
            SetElementValueById(info.businessId, value.business);
            SetElementValueById(info.profitsId, value.profits);
            SetElementValueById(info.netProfitId, value.netProfit);
            SetElementValueById(info.taxTotalId, value.taxTotal);
        }

        public void SetElementValueById(SocialInfo info, SocialInfoValue value)
        {
            SetElementValueById(info.unemploymentNum1Id, value.unemploymentNum1);
            SetElementValueById(info.medicalNumId, value.medicalNum);
            SetElementValueById(info.injuryNumId, value.injuryNum);
            SetElementValueById(info.birthNumId, value.birthNum);
            SetElementValueById(info.grossOfEndowmentId, value.grossOfEndowment);
            SetElementValueById(info.grossOfUnemploymentId, value.grossOfUnemployment);
            SetElementValueById(info.grossOfMedicareId, value.grossOfMedicare);
            SetElementValueById(info.grossOfMaternityId, value.grossOfMaternity);
            SetElementValueById(info.grossEndowmentId, value.grossEndowment);
            SetElementValueById(info.grossUnemploymentId, value.grossUnemployment);
            SetElementValueById(info.grossMedicareId, value.grossMedicare);
            SetElementValueById(info.grossInjuryId, value.grossInjury);
            SetElementValueById(info.grossMaternityId, value.grossMaternity);
            SetElementValueById(info.oweDebtsEndowmentId, value.oweDebtsEndowment);
            SetElementValueById(info.oweDebtsUnemploymentId, value.oweDebtsUnemployment);
            SetElementValueById(info.oweDebtsMedicareId, value.oweDebtsMedicare);
            SetElementValueById(info.oweDebtsInjuryId, value.oweDebtsInjury);
            SetElementValueById(info.oweDebtsMaternityId, value.oweDebtsMaternity);
        }
        /**
         * 根据ID设置元素的value值
         */
        public void SetElementValueById(string id, string value)
        {
            // An id with no element is skipped, so a partial config fills only the fields that
            // exist on the page.
            if (webBrowser.Document.GetElementById(id) == null)
            {
                return;
            }
            webBrowser.Document.GetElementById(id).SetAttribute("value", value);
        }
        /**
           * 根据ID设置元素的value值
           */
        public void SetElementValueById(FillBaseInfo baseInfo, BaseInfoValue value)
        {
            // The fifteen base fields are written one by one; a missing element for one id does
            // not stop the rest.
            SetElementValueById(baseInfo.addressId, value.address);
            SetElementValueById(baseInfo.phoneId, value.phone);
            SetElementValueById(baseInfo.zipId, value.zip);
            SetElementValueById(baseInfo.entEmailId, value.entEmail);
            SetElementValueById(baseInfo.mainBusiactId, value.mainBusiact);
            SetElementValueById(baseInfo.empNumberId, value.empNumber);
            SetElementValueById(baseInfo.womEmpNumId, value.womEmpNum);
            SetElementValueById(baseInfo.colGraNumId, value.colGraNum);
            SetElementValueById(baseInfo.graduatesNumId, value.graduatesNum);
            SetElementValueById(baseInfo.retSolNumId, value.retSolNum);
            SetElementValueById(baseInfo.soldiersNumId, value.soldiersNum);
            SetElementValueById(baseInfo.disPerNumId, value.disPerNum);
            SetElementValueById(baseInfo.disabilityNumId, value.disabilityNum);
            SetElementValueById(baseInfo.uneNumId, value.uneNum);
            SetElementValueById(baseInfo.unemploymentNumId, value.unemploymentNum);

        }


        #endregion

    }
}
