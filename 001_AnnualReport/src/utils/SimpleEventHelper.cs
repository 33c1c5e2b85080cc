/*
 * Maps tab captions shown on report pages to integer codes and back, and injects click listeners
 * into the browser's focused frame. The injected script binds a JavaScript object named
 * boundEvent. On each click it calls that object's raiseEvent with the event name click and the
 * clicked element's id, tag name and trimmed text. extractValue reads a named field from such a
 * payload when it arrives as a string-keyed dictionary, and extractTabType turns element text into
 * a tab code. Both lookups accept an optional caller dictionary, which replaces the built-in table
 * when it is non-empty.
 */
using AnnualReport.bean;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AnnualReport.utils
{
    internal class SimpleEventHelper
    {
        /// <summary>
        /// These are the tab codes; UnknowInfo marks text that matches no entry. HomepageInfo,
        /// HomeUpload, VerifyCompanyName and ExtraAction have no caption in TAB_NAME_DICT, so the
        /// default lookups never return them as a match.
        /// </summary>
        public const int UnknowInfo = -1;
        public const int BaseInfo = 1;
        public const int AssetInfo = 2;
        public const int PartyInfo = 3;
        public const int SpecialInfo = 4;
        public const int SocialInfo = 5;
        public const int BeginEditEvent = 6;
        public const int OtherInfo = 7;

        public const int IndividualInfo = 8;
        public const int IndividualBaseInfo = 9;
        public const int IndividualAssetInfo = 10;
        public const int IndividualPartyInfo = 11;

        public const int HomepageInfo = 12;
        public const int PublicityInfoPreview = 13;

        public const int ShareholderInfo = 14;
        public const int BusinessInfo = 15;
        public const int StatisticalMatters = 16;

        public const int HomeUpload = 17;
        public const int VerifyCompanyName = 18;
        public const int ExtraAction = 19;

        /// <summary>
        /// IndividualBaseInfo, IndividualAssetInfo and IndividualPartyInfo repeat the company
        /// captions. A lookup by text therefore yields just one code for each repeated caption:
        /// whichever entry extractTabType meets first while enumerating.
        /// </summary>
        public static readonly Dictionary<int, String> TAB_NAME_DICT = new Dictionary<int, String>
        {
            {BaseInfo, "企业基本信息"},
            {AssetInfo, "资产状况信息"},
            {PartyInfo, "党建信息"},
            {SpecialInfo, "特种设备信息"},
            {SocialInfo, "社保信息"},
            {BeginEditEvent, "年度报告填写"},
            {OtherInfo, "其他情况"},

            {IndividualInfo, "个体年报填报"},
            {IndividualBaseInfo, "企业基本信息"},  //个体的tab名与企业的tab名一样
            {IndividualAssetInfo, "资产状况信息"},
            {IndividualPartyInfo, "党建信息"},

            {PublicityInfoPreview, "公示信息"},

            {ShareholderInfo, "股东及出资信息"},
            {BusinessInfo, "经营情况"},
            {StatisticalMatters, "统计事项"},
        };

        /// <summary>
        /// A null or empty externalDict falls back to the built-in table; an unknown code gives an
        /// empty string, not null.
        /// </summary>
        public static String GetTabName(int tab, Dictionary<int, String> externalDict = null)
        {
            var tabDict = externalDict;
            if (tabDict == null || tabDict.Count <= 0)
            {
                tabDict = TAB_NAME_DICT;
            }
            if (tabDict.ContainsKey(tab))
            {
                return tabDict[tab];
            }
            return "";
        }

        /// <summary>
        /// Matching is by substring, not equality: the first entry whose caption occurs anywhere in
        /// the text wins. For example, text that contains the AssetInfo caption plus extra words
        /// returns 2. Null or empty text returns UnknowInfo without scanning.
        /// </summary>
        public static int extractTabType(String eleText, Dictionary<int, String> externalDict = null)
        {
            if (String.IsNullOrEmpty(eleText))
            {
                return UnknowInfo;
            }
            var tabDict = externalDict;
            if (tabDict == null || tabDict.Count <= 0)
            {
                tabDict = TAB_NAME_DICT;
            }
            foreach (var item in tabDict)
            {
                if (eleText.Contains(item.Value))
                {
                    return item.Key;
                }
            }
            return UnknowInfo;
        }

        /// <summary>
        /// Returns an empty string when eventData is null, is not a Dictionary&lt;string,
        /// object&gt;, or lacks the key. A value that is present but not a string yields null
        /// through the as cast.
        /// </summary>
        public static String extractValue(Object eventData, String targetKey)
        {
            if (eventData == null)
            {
                return "";
            }
            var map = (eventData as Dictionary<string, object>);
            if (map == null)
            {
                return "";
            }
            if (!map.ContainsKey(targetKey))
            {
                return "";
            }
            return map[targetKey] as string;
        }

        public static void SetupEvent(ChromiumWebBrowser webBrowser, String targetSel = "")
        {
            if (webBrowser == null)
            {
                return;
            }
            // Listeners go into the currently focused frame; when there is none, the method
            // returns without doing anything.
            IFrame mainFrame = webBrowser.GetFocusedFrame();
            if (mainFrame == null)
            {
                return;
            }

            var targetSelector = targetSel;
            if (String.IsNullOrEmpty(targetSelector))
            {
                // By default the listeners go on every dt element in the page.
                targetSelector = "document.getElementsByTagName('dt')";
            }

            // The selector text is spliced into the script verbatim as a JavaScript expression, so
            // it must evaluate to an array-like value with a length. BindObjectAsync is awaited
            // first so that window.boundEvent exists before listeners are attached. Each handler
            // still checks for it at click time.
            String jsScriptTemplate = @"(async function () {
		            await MyCefSharp.BindObjectAsync('boundEvent')
		            var elements = ##TARGET##;
		            var length = elements.length;
		            if (length <= 0) {return;}
		            for (var i = 0; i < length; i++) {
                        var element = elements[i];
			            if (element === null || typeof element === 'undefined') {continue;}
			            element.addEventListener('##EVENT##', function(e){
				            if (!window.boundEvent) {
					            console.log('window.boundEvent does not exist.');
					            return;
				            }
				            console.log('##EVENT## fired! ');
                            var targetElement = event.target || event.srcElement;
				            window.boundEvent.raiseEvent('##EVENT##', {id: e.target.id, tagName: e.target.tagName, elementText: targetElement.textContent.trim()});
			            });
		            }
	            })();";
            // Placeholders are swapped with Regex.Replace, whose replacement argument is read as a
            // substitution pattern. A selector therefore must not contain $ sequences such as $1,
            // or they would be rewritten.
            var script = Regex.Replace(jsScriptTemplate, "##EVENT##", "click");
            script = Regex.Replace(script, "##TARGET##", targetSelector);

            // The script is fired without waiting for it, so C# sees neither its completion nor
            // its script errors. Calling this again on the same page adds a second listener to
            // each element, because every run creates new handler functions.
            mainFrame.ExecuteJavaScriptAsync(script, "about:blank", 1);
        }

        /// <summary>
        /// extraSelectorPaths:额外的选择器列表
        /// targetSel：标准的选择器，参考 document.getElementsByClassName('xxx')
        /// </summary>
        /// <param name="webBrowser"></param>
        /// <param name="extraSelectorPaths"></param>
        /// <param name="targetSel"></param>
        public static void SetupEventMultipleType(ChromiumWebBrowser webBrowser, string[] extraSelectorPaths, String targetSel = "")
        {
            if (webBrowser == null)
            {
                return;
            }
            IFrame mainFrame = webBrowser.GetFocusedFrame();
            if (mainFrame == null)
            {
                return;
            }

            var targetSelector = targetSel;
            if (String.IsNullOrEmpty(targetSelector))
            {
                targetSelector = "document.getElementsByTagName('dt')";
            }

            // Each extra path is a JavaScript expression for a single element; its listener is
            // attached only when the expression evaluates to something neither null nor undefined.
            String extraSelectorScriptTemplate = @"var element_##INDEX## = ##PATH##;
			            if (element_##INDEX## !== null && typeof element_##INDEX## !== 'undefined') {
			                element_##INDEX##.addEventListener('##EVENT##', function(e){
				                if (!window.boundEvent) {
					                console.log('window.boundEvent does not exist.');
					                return;
				                }
				                console.log('##EVENT## fired! ');
                                var targetElement = event.target || event.srcElement;
				                window.boundEvent.raiseEvent('##EVENT##', {id: e.target.id, tagName: e.target.tagName, elementText: targetElement.textContent.trim()});
			                });
                        }";
            var extraSelScript = "";
            if (extraSelectorPaths != null && extraSelectorPaths.Length > 0)
            {
                for (int i = 0; i < extraSelectorPaths.Length; i++)
                {
                    var path = extraSelectorPaths[i];
                    var selScript = Regex.Replace(extraSelectorScriptTemplate, "##PATH##", path);
                    // The index suffix gives each extra element its own variable (element_0,
                    // element_1 and so on), so every listener keeps a reference to its own
                    // element.
                    selScript = Regex.Replace(selScript, "##INDEX##", string.Format("{0}", i));
                    extraSelScript += selScript;
                }
            }

            String jsScriptTemplate = @"(async function () {
		            await MyCefSharp.BindObjectAsync('boundEvent')
                    ##EXTRA_JS##
		            var elements = ##TARGET##;
		            var length = elements.length;
		            if (length <= 0) {return;}
		            for (var i = 0; i < length; i++) {
                        var element = elements[i];
			            if (element === null || typeof element === 'undefined') {continue;}
			            element.addEventListener('##EVENT##', function(e){
				            if (!window.boundEvent) {
					            console.log('window.boundEvent does not exist.');
					            return;
				            }
				            console.log('##EVENT## fired! ');
                            var targetElement = event.target || event.srcElement;
				            window.boundEvent.raiseEvent('##EVENT##', {id: e.target.id, tagName: e.target.tagName, elementText: targetElement.textContent.trim()});
			            });
		            }
	            })();";
            // The extra snippets run before the main collection is read, so an empty main
            // collection still leaves the extra listeners attached.
            var script = Regex.Replace(jsScriptTemplate, "##EXTRA_JS##", extraSelScript);
            script = Regex.Replace(script, "##EVENT##", "click");
            script = Regex.Replace(script, "##TARGET##", targetSelector);

            mainFrame.ExecuteJavaScriptAsync(script, "about:blank", 1);
        }
    }

}
