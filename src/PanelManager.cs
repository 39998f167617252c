/*
 * Keeps a name-keyed table of panel modules, plus name lists that mark panels as kept loaded or as
 * not closed by the escape key; other code queries them by panel name. Modules come from
 * RegisterPanel, which keeps the first one given for a name, or from RegisteFromConfig, which
 * overwrites by name from the config array. RegisterScripts empties only the module table and
 * leaves the name lists as they are.
 */
using System.Collections.Generic;
using Root;

public class PanelManager : Singleton<PanelManager>
{
    Dictionary<string, PanelModule> _PanelScripts = new Dictionary<string, PanelModule>();
    List<string> _UnAutoLoadPanel = new List<string>();
    List<string> _EscapeNoClose = new List<string>();
    List<string> _AnimationPanel = new List<string>();

    public void RegisterPanel(string uiname, PanelModule data)
    {
        // A duplicate name is ignored, so the first registered module wins; RegiseFromConfig, by
        // contrast, replaces it.
        if (_PanelScripts.ContainsKey(uiname))
        {
            return;
        }

        _PanelScripts.Add(uiname, data);
    }

    public void RegisterScripts()
    {
        _PanelScripts.Clear();
    }

    /// <summary>
    /// 使用配置表注册
    /// </summary>
    public void RegisteFromConfig()
    {
        VOPanel[] datas = VOPanelDataCenter.instance.array;
        for (int i = 0; i < datas.Length; i++)
        {
            VOPanel data = datas[i];
            // Config rows replace any module already held under the same name, including one added
            // by RegisterPanel.
            if (_PanelScripts.ContainsKey(data.Name))
            {
                _PanelScripts[data.Name] = new PanelModule(data);
            }
            else
            {
                _PanelScripts.Add(data.Name, new PanelModule(data));
            }
            // Only a flag value of exactly 1 marks the panel; the Contains checks keep each name
            // once across repeated config loads.
            if (data.UnAutoUnLoad == 1 && !_UnAutoLoadPanel.Contains(data.Name))
            {
                _UnAutoLoadPanel.Add(data.Name);
            }

            if (data.UnEscape == 1 && !_EscapeNoClose.Contains(data.Name))
            {
                _EscapeNoClose.Add(data.Name);
            }
        }
    }

    public void RegisterUnAutoLoadPanel(string ui)
    {
        if (!_UnAutoLoadPanel.Contains(ui))
        {
            _UnAutoLoadPanel.Add(ui);
        }
    }

    public void RegisterEscapeNoClose(string ui)
    {
        if (!_EscapeNoClose.Contains(ui))
        {
            _EscapeNoClose.Add(ui);
        }
    }


    public bool IsPanelRegister(string panelName)
    {
        return _PanelScripts.ContainsKey(panelName);
    }

    public PanelModule GetPanleModuleData(string panelName)
    {
        PanelModule m = null;
        if (_PanelScripts.TryGetValue(panelName, out m))
        {
            return m;
        }

        return null;
    }

    public bool IsUnAutoLoad(string panel)
    {
        return _UnAutoLoadPanel.Contains(panel);
    }

    public bool CanEscapeClose(string panel)
    {
        // Inverted lookup: any name not in the list, including an unknown panel, counts as
        // closable by escape.
        return !_EscapeNoClose.Contains(panel);
    }

    /// <summary>
    /// 是否是需要播放弹框动画类型的panel
    /// </summary>
    public bool IsAnimationPanel(string panel)
    {
        return _AnimationPanel.Contains(panel);
    }
}
