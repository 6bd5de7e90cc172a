/*
 * Service layer over ICategoryRepository. Read, Save and Delete pass straight through.
 * GetCategories combines one zero-based page of rows with the table's total count into a PagedList
 * that carries navigation flags.
 */
using myFinance.Domain;
using myFinance.Domain.Data;
using myFinance.Utils;

namespace myFinance.Services
{
    public interface ICategoryService
    {
        PagedList<Category> GetCategories(int page, int pageSize);
        Category Read(int id);
        void Save(Category category);
        void Delete(int id);
    }

    public class CategoryService : ICategoryService
    {
        private ICategoryRepository _categoryRepository;

        public CategoryService(ICategoryRepository categoryRepository)
        {
            _categoryRepository = categoryRepository;
        }

        public PagedList<Category> GetCategories(int page, int pageSize)
        {
            // This makes two separate queries, and the count drives HasNextPage: page 0, size 10
            // and a count of 25 gives HasNextPage true.
            return new PagedList<Category>(_categoryRepository.GetCategories(page, pageSize), page, pageSize, _categoryRepository.Count());
        }

        public Category Read(int id)
        {
            return _categoryRepository.Read(id);
        }

        public void Save(Category category)
        {
            _categoryRepository.Save(category);
        }

        public void Delete(int id)
        {
            _categoryRepository.Delete(id);
        }
    }
}
