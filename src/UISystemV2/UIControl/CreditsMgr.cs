/*
 * Builds a list of credit entries from the "Credits" config table and serves them page by page to
 * a credits display. Load groups the rows: a row with a logo index or a positive title starts a
 * new entry, and any other row adds a name pair to the latest entry. StartCredit reloads the data,
 * then a coroutine blocks input, fades the mask in, waits for the fade to hold, raises
 * OnStartCredit and restores input. Callers then call GetNext until IsEnd is true, and
 * ResetPointer sends them back to the start.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Cyrivan.UISystemV2.UI;
using Cyrivan.OptionNs;
using Cyrivan.ScreenMaskNs;
using Cyrivan.FrameworkNs;
using Cyrivan.DesignerConfig;

namespace Cyrivan.UISystemV2.UIControl
{
    public class CreditsMgr : Module<CreditsMgr>
    {
        public class CreditData
        {
            /// <summary>
            /// Set from the row's title value, or to 1 for the entry that Load creates for names
            /// that come before any title.
            /// </summary>
            public int id;
            public string CN_Info;
            public string EN_Info;
            /// <summary>
            /// A non-empty value marks a logo entry, and GetNext returns it as the only info
            /// string.
            /// </summary>
            public string LogoIndex;

            /// <summary>
            /// AddName adds to both lists in pairs, so their counts stay equal.
            /// </summary>
            public List<string> CN_Name = new List<string>();
            public List<string> EN_Name = new List<string>();

            public CreditData(int id, string CN_Info, string EN_Info, string prefabPath)
            {
                this.CN_Info = CN_Info;
                this.EN_Info = EN_Info;
                this.id = id;
                LogoIndex = prefabPath;
            }

            public void AddName(string cnName, string enName)
            {
                CN_Name.Add(cnName);
                EN_Name.Add(enName);
            }

            public string GetInfo()
            {
                // Both Chinese languages use the CN text, and every other language falls back to
                // EN.
                Language language = Singleton<OptionMgr>.Instance.GetLanguageGame();
                switch (language)
                {
                    case Language.SimplifiedChinese:
                    case Language.TraditionalChinese:
                        return CN_Info;

                    default:
                        return EN_Info;
                }
            }

            /// <summary>
            /// Each name goes on its own line. The end is clamped to the list count, so with 25
            /// names, fromIndex 20 and length 10 give 5 lines, and a fromIndex past the end gives
            /// an empty string.
            /// </summary>
            public string GetNames(int fromIndex, int length)
            {
                StringBuilder builder = new StringBuilder();
                Language language = Singleton<OptionMgr>.Instance.GetLanguageGame();
                switch (language)
                {
                    case Language.SimplifiedChinese:
                    case Language.TraditionalChinese:
                        int cnEnd = Mathf.Min(CN_Name.Count, fromIndex + length);
                        for (; fromIndex < cnEnd; fromIndex++)
                        {
                            builder.AppendLine(CN_Name[fromIndex]);
                        }
                        break;

                    default:
                        int enEnd = Mathf.Min(EN_Name.Count, fromIndex + length);
                        for (; fromIndex < enEnd; fromIndex++)
                        {
                            builder.AppendLine(EN_Name[fromIndex]);
                        }
                        break;
                }

                return builder.ToString();
            }
        }

        public event System.Action OnStartCredit;

        private ConfigReader<CreditsData> reader;
        private List<CreditData> datas;

        private int DataNamePointer = 0;
        private int DataPointer = 0;

        public void Load()
        {
            reader = CreateConfigReader<CreditsData>("Credits");

            datas = new List<CreditData>();
            // Holds the latest entry so that the name rows after it attach to it.
            CreditData data = null;
            for (int i = 0; i < reader.Count; i++)
            {
                CreditsData cd = reader[i];
                // The logo check comes first, so a row with both a logo index and a title becomes
                // a logo entry.
                if (!string.IsNullOrEmpty(cd.logoIndex))//Logo
                {
                    data = new CreditData(cd.title, cd.cn, cd.en, cd.logoIndex);
                    datas.Add(data);
                }
                else if (cd.title > 0)//title
                {
                    data = new CreditData(cd.title, cd.cn, cd.en, string.Empty);
                    datas.Add(data);
                }
                else //name
                {
                    if (data == null)
                    {
                        data = new CreditData(1, string.Empty, string.Empty, string.Empty);
                        datas.Add(data);
                    }
                    data.AddName(cd.cn, cd.en);
                }
            }
        }

        public void StartCredit()
        {
            // The entry list is rebuilt from the config on every start.
            Load();
            StartCoroutine(StartCreditProcess());
        }

        private IEnumerator StartCreditProcess()
        {
            // This object is the key for the input block, and the same key removes it after the
            // event.
            Module<InputModule>.Self.Mgr.AddDisableInputIfNotExist(this);

            Singleton<FadeMask>.Instance.FadeIn(0, 1);
            // Checked once per frame, so OnStartCredit fires only after the fade state reaches
            // FadeKeep.
            yield return new WaitUntil(() => Singleton<FadeMask>.Instance.CurState == FadeState.FadeKeep);
            OnStartCredit?.Invoke();

            Module<InputModule>.Self.Mgr.RemoveDisableInput(this);
        }

        public bool IsEnd
        {
            // Becomes true once GetNext has stepped past the last entry.
            get { return DataPointer >= datas.Count; }
        }

        public void ResetPointer()
        {
            DataNamePointer = 0;
            DataPointer = 0;
        }

        /// <summary>
        /// Needs IsEnd to be false, or datas[DataPointer] is out of range. The first page of an
        /// entry carries its info plus up to 10 names, and later pages carry only names.
        /// </summary>
        public CreditsInfoType GetNext(out string[] info)
        {
            CreditsInfoType type;
            CreditData data = datas[DataPointer];
            if (!string.IsNullOrEmpty(data.LogoIndex))
            {
                info = new[] { data.LogoIndex };
                type = CreditsInfoType.Logo;
            }
            else if (DataNamePointer == 0)
            {
                info = new[]{
                    data.GetInfo(),
                    data.GetNames(DataNamePointer,10)
                };

                type = CreditsInfoType.Group;
            }
            else
            {
                info = new[]{
                    data.GetNames(DataNamePointer, 10)
                };

                type = CreditsInfoType.NamePart;
            }

            // Logo entries step forward the same way, so a logo with no names moves on after one
            // call, because 10 >= 0.
            DataNamePointer += 10;
            // The paging is based on the CN list, which matches the EN list in length. With 25
            // names, calls start at 0, 10 and 20, and then 30 >= 25 moves to the next entry; with
            // 20 names, 20 >= 20 moves on after the second page.
            if (DataNamePointer >= data.CN_Name.Count)
            {
                DataNamePointer = 0;
                DataPointer++;
            }

            return type;
        }
    }
}
