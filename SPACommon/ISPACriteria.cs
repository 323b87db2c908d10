/*
 * Sets out a pluggable scoring rule. PerformCalculation runs it over converted tasks together with
 * project information, then GetScore, GetMatched, GetTotal and GetMarkedTasks read the outcome,
 * and Reset clears it.
 */
using System;
using System.Collections.Generic;

using FieldCommon;

namespace SPACommon
{
    public enum ScoringSource
    {
        ProjectFile,
        BelrovelLibrary
    }

    /// <summary>
    /// Tells how the GetScore value should be read: as a task count, a percentage or a raw value.
    /// </summary>
    public enum ScoreType
    {
        TaskCount,
        Percentage,
        RawValue
    }

    public interface ISPACriteria
    {
        #region Criteria Info Methods

        string CriteriaName();
        string Author();
        string Description();
        string Version();
        string id();

        #endregion

        #region Criteria Methods

        string LastError();
        bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation);

        float GetScore();
        int GetMatched();
        int GetTotal(); 
        List<string> GetMarkedTasks(); // Return the unique ids of the tasks that couldn't pass the criteria
        void Reset();

        #endregion

        #region Criteria Input

        bool HasInputs();
        List<CriteriaInput> GetInputs();
        /// <summary>
        /// Takes the same CriteriaInput list shape that GetInputs returns, so inputs can be read,
        /// edited and written back.
        /// </summary>
        void SetInputs(List<CriteriaInput> inputs);
        ScoringStructure GetDefaultScoring();

        #endregion

        #region Criteria Informational

        string AdditionalInformation();

        #endregion

        #region Criteria Score Type

        ScoreType CriteriaScoreType();

        #endregion
    }
}
