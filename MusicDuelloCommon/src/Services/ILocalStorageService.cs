/*
 * Async local storage that saves and reads typed values by key and text files by folder and file
 * name.
 */
using System.Threading.Tasks;
using MusicDuello.Common.Entities;

namespace MusicDuello.Common.Services
{
  public  interface ILocalStorageService
    {       
        /// <summary>
        /// Overloads with isJson choose the stored format; overloads without it leave the format to
        /// the implementation. The result argument supplies a typed value of T.
        /// </summary>
        Task<T> LeggiDatiDaLocale<T>(string key, T  result, FunzioneApp funz, bool isJson);

        Task<T> LeggiDatiDaLocale<T>(string key, T result, FunzioneApp funz);

        Task SalvaDatiInLocale<T>(string key, T result, FunzioneApp funz, bool isJson);

        Task SalvaDatiInLocale<T>(string key, T result, FunzioneApp funz);

        Task WriteTextFile(string folderName, string fileName, string text);

        Task<string> ReadTextFile(string folderName, string fileName);

        Task<bool> FileExist(string folderName, string fileName);
       
    }
}
