/*
 * Reads and writes the Category table with raw SQL on the connection held by myFinanceData. Every
 * method builds its command through CreateCommand, whose values bind in order to @p0, @p1 and so
 * on. Reads go through Query, which maps each row by column index. The LIMIT/OFFSET and INSERT OR
 * REPLACE syntax needs a SQLite-style dialect.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace myFinance.Domain.Data
{
    public interface ICategoryRepository
    {
        List<Category> GetCategories(int page, int pageSize);
        int Count();
        Category Read(int id);
        void Save(Category category);
        void Delete(int id);
    }

    public class CategoryRepository : ICategoryRepository
    {
        private myFinanceData _data;

        public CategoryRepository(myFinanceData data)
        {
            _data = data;
        }

        public List<Category> GetCategories(int page, int pageSize)
        {
            // page is zero-based: page 2 with pageSize 10 gives LIMIT 10 OFFSET 20, which is rows
            // 21–30.
            return Query("SELECT * FROM Category ORDER BY ID LIMIT @p0 OFFSET @p1", pageSize, page * pageSize);
        }

        public int Count()
        {
            return Convert.ToInt32(_data.CreateCommand("SELECT COUNT(*) FROM Category").ExecuteScalar());
        }

        public Category Read(int id)
        {
            // If no row matches, the result is null.
            return Query("SELECT * FROM Category WHERE ID = @p0", id).FirstOrDefault();
        }

        public void Save(Category category)
        {
            // An ID of 0 is written as NULL to mark a new row; a row whose ID already exists is
            // replaced.
            _data.CreateCommand("INSERT OR REPLACE INTO Category (ID, Name, Description, CategoryType) VALUES (@p0, @p1, @p2, @p3)",
                category.ID == 0 ? (object)DBNull.Value : category.ID, category.Name, category.Description, category.CategoryType).ExecuteNonQuery();
        }

        public void Delete(int id)
        {
            _data.CreateCommand("DELETE FROM Category WHERE ID = @p0", id).ExecuteNonQuery();
        }

        private List<Category> Query(string sql, params object[] values)
        {
            List<Category> categories = new List<Category>();
            using (DbDataReader reader = _data.CreateCommand(sql, values).ExecuteReader())
            {
                while (reader.Read())
                {
                    // Columns are read by position, so this depends on SELECT * returning ID,
                    // Name, Description and CategoryType in that order; a NULL text column makes
                    // the string cast throw.
                    categories.Add(new Category { ID = Convert.ToInt32(reader[0]), Name = (string)reader[1], Description = (string)reader[2], CategoryType = (string)reader[3] });
                }
            }
            return categories;
        }
    }
}
