/*
 * Defines the contract for a loaded project: its identity, the number of group levels, its source
 * file name, its group address list, and operations to clear, list and fetch projects.
 */
using System.Collections.Generic;

namespace Ets2Plc
{
    interface ETSProject
    {
        string projectId {get;set;}
        string projectName {get;set;}
        int numGroupLevels {get;set;}
        string ETSprojFilename {get;set;}
        List<GroupAddress> gaList{get;set;}

        event System.EventHandler restartApp;
        void Clear();
        int GetProjectList(out List<string> resList, string ETSDataFileName);
        int FetchProject(string name);
    }
}
